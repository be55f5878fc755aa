namespace BrataLia.UIL.MySubmit
{
    partial class Default
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabSubmit = new System.Windows.Forms.TabControl();
            this.tpSubmitGoods = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbShowMsgGI = new System.Windows.Forms.Label();
            this.pnCarAllG = new System.Windows.Forms.Panel();
            this.txtQuantityG = new BrataLia.UIL.UserControls.nTextBox();
            this.cmbLengthG = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbSubIdTruckG = new BrataLia.UIL.UserControls.nComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnRestG = new System.Windows.Forms.Panel();
            this.txtRestLengthG = new BrataLia.UIL.UserControls.nTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radTypeG2 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.radTypeG1 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.cheTypeG3 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cmbCityToG = new BrataLia.UIL.UserControls.nCmbSelectArea();
            this.cmbCityGoG = new BrataLia.UIL.UserControls.nCmbSelectArea();
            this.cmbTimeG = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbExpiryG = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbSubIdGoodsG = new BrataLia.UIL.UserControls.nComboBox();
            this.txtDescriptionG = new BrataLia.UIL.UserControls.nTextBox();
            this.txtVolumeG = new BrataLia.UIL.UserControls.nTextBox();
            this.txtLoadG = new BrataLia.UIL.UserControls.nTextBox();
            this.dtpGo_timeG = new System.Windows.Forms.DateTimePicker();
            this.cheMemoryG = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSubmitG = new System.Windows.Forms.Button();
            this.tpSubmitTruck = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbShowMsgTI = new System.Windows.Forms.Label();
            this.pnRestT = new System.Windows.Forms.Panel();
            this.txtRestLengthT = new BrataLia.UIL.UserControls.nTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pnCarAllT = new System.Windows.Forms.Panel();
            this.txtQuantityT = new BrataLia.UIL.UserControls.nTextBox();
            this.cmbLengthT = new BrataLia.UIL.UserControls.nComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.radTypeT2 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.radTypeT1 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.cmbCityToT = new BrataLia.UIL.UserControls.nCmbSelectCity();
            this.cmbCityGoT = new BrataLia.UIL.UserControls.nCmbSelectArea();
            this.btnDelCity = new BrataLia.UIL.UserControls.nButton();
            this.btnAddCity = new BrataLia.UIL.UserControls.nButton();
            this.txtDescriptionT = new BrataLia.UIL.UserControls.nTextBox();
            this.txtVolumeT = new BrataLia.UIL.UserControls.nTextBox();
            this.txtLoadT = new BrataLia.UIL.UserControls.nTextBox();
            this.cmbTimeT = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbExpiryT = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbSubIdTruckT = new BrataLia.UIL.UserControls.nComboBox();
            this.dtpGo_timeT = new System.Windows.Forms.DateTimePicker();
            this.txtCityShow = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnSubmitT = new System.Windows.Forms.Button();
            this.tpSubmitRe = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvSelect = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Go_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSubmitRe = new System.Windows.Forms.Button();
            this.timShowMsg = new System.Windows.Forms.Timer(this.components);
            this.tabSubmit.SuspendLayout();
            this.tpSubmitGoods.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnCarAllG.SuspendLayout();
            this.pnRestG.SuspendLayout();
            this.tpSubmitTruck.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnRestT.SuspendLayout();
            this.pnCarAllT.SuspendLayout();
            this.tpSubmitRe.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSubmit
            // 
            this.tabSubmit.Controls.Add(this.tpSubmitGoods);
            this.tabSubmit.Controls.Add(this.tpSubmitTruck);
            this.tabSubmit.Controls.Add(this.tpSubmitRe);
            this.tabSubmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSubmit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabSubmit.ItemSize = new System.Drawing.Size(120, 48);
            this.tabSubmit.Location = new System.Drawing.Point(0, 0);
            this.tabSubmit.Name = "tabSubmit";
            this.tabSubmit.SelectedIndex = 0;
            this.tabSubmit.Size = new System.Drawing.Size(856, 633);
            this.tabSubmit.TabIndex = 1;
            this.tabSubmit.SelectedIndexChanged += new System.EventHandler(this.tabSubmit_SelectedIndexChanged);
            // 
            // tpSubmitGoods
            // 
            this.tpSubmitGoods.Controls.Add(this.groupBox1);
            this.tpSubmitGoods.Controls.Add(this.btnSubmitG);
            this.tpSubmitGoods.Location = new System.Drawing.Point(4, 52);
            this.tpSubmitGoods.Name = "tpSubmitGoods";
            this.tpSubmitGoods.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubmitGoods.Size = new System.Drawing.Size(848, 577);
            this.tpSubmitGoods.TabIndex = 0;
            this.tpSubmitGoods.Text = "  货源发布  ";
            this.tpSubmitGoods.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbShowMsgGI);
            this.groupBox1.Controls.Add(this.pnCarAllG);
            this.groupBox1.Controls.Add(this.pnRestG);
            this.groupBox1.Controls.Add(this.radTypeG2);
            this.groupBox1.Controls.Add(this.radTypeG1);
            this.groupBox1.Controls.Add(this.cheTypeG3);
            this.groupBox1.Controls.Add(this.cmbCityToG);
            this.groupBox1.Controls.Add(this.cmbCityGoG);
            this.groupBox1.Controls.Add(this.cmbTimeG);
            this.groupBox1.Controls.Add(this.cmbExpiryG);
            this.groupBox1.Controls.Add(this.cmbSubIdGoodsG);
            this.groupBox1.Controls.Add(this.txtDescriptionG);
            this.groupBox1.Controls.Add(this.txtVolumeG);
            this.groupBox1.Controls.Add(this.txtLoadG);
            this.groupBox1.Controls.Add(this.dtpGo_timeG);
            this.groupBox1.Controls.Add(this.cheMemoryG);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 516);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // lbShowMsgGI
            // 
            this.lbShowMsgGI.AutoSize = true;
            this.lbShowMsgGI.BackColor = System.Drawing.Color.Black;
            this.lbShowMsgGI.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsgGI.ForeColor = System.Drawing.Color.White;
            this.lbShowMsgGI.Location = new System.Drawing.Point(668, 384);
            this.lbShowMsgGI.Name = "lbShowMsgGI";
            this.lbShowMsgGI.Size = new System.Drawing.Size(50, 25);
            this.lbShowMsgGI.TabIndex = 39;
            this.lbShowMsgGI.Text = "显示";
            this.lbShowMsgGI.Visible = false;
            // 
            // pnCarAllG
            // 
            this.pnCarAllG.Controls.Add(this.txtQuantityG);
            this.pnCarAllG.Controls.Add(this.cmbLengthG);
            this.pnCarAllG.Controls.Add(this.cmbSubIdTruckG);
            this.pnCarAllG.Controls.Add(this.label11);
            this.pnCarAllG.Controls.Add(this.label12);
            this.pnCarAllG.Controls.Add(this.label13);
            this.pnCarAllG.Controls.Add(this.label14);
            this.pnCarAllG.Location = new System.Drawing.Point(32, 235);
            this.pnCarAllG.Name = "pnCarAllG";
            this.pnCarAllG.Size = new System.Drawing.Size(447, 92);
            this.pnCarAllG.TabIndex = 68;
            // 
            // txtQuantityG
            // 
            this.txtQuantityG.BackColor = System.Drawing.Color.White;
            this.txtQuantityG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQuantityG.Location = new System.Drawing.Point(252, 49);
            this.txtQuantityG.MaxLength = 10;
            this.txtQuantityG.Multiline = false;
            this.txtQuantityG.Name = "txtQuantityG";
            this.txtQuantityG.Padding = new System.Windows.Forms.Padding(1);
            this.txtQuantityG.PasswordChar = '\0';
            this.txtQuantityG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQuantityG.Size = new System.Drawing.Size(80, 38);
            this.txtQuantityG.TabIndex = 44;
            this.txtQuantityG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantityG.WaterText = "";
            // 
            // cmbLengthG
            // 
            this.cmbLengthG.BackColor = System.Drawing.Color.White;
            this.cmbLengthG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbLengthG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbLengthG.Location = new System.Drawing.Point(132, 49);
            this.cmbLengthG.MaxLength = 10;
            this.cmbLengthG.Name = "cmbLengthG";
            this.cmbLengthG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbLengthG.SelectedIndex = -1;
            this.cmbLengthG.Size = new System.Drawing.Size(80, 38);
            this.cmbLengthG.TabIndex = 58;
            // 
            // cmbSubIdTruckG
            // 
            this.cmbSubIdTruckG.BackColor = System.Drawing.Color.White;
            this.cmbSubIdTruckG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubIdTruckG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSubIdTruckG.Location = new System.Drawing.Point(132, 5);
            this.cmbSubIdTruckG.MaxLength = 10;
            this.cmbSubIdTruckG.Name = "cmbSubIdTruckG";
            this.cmbSubIdTruckG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbSubIdTruckG.SelectedIndex = -1;
            this.cmbSubIdTruckG.Size = new System.Drawing.Size(200, 38);
            this.cmbSubIdTruckG.TabIndex = 49;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(4, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 28);
            this.label11.TabIndex = 20;
            this.label11.Text = "要求车型：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(4, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(137, 28);
            this.label12.TabIndex = 22;
            this.label12.Text = "要求车长：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(212, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 25);
            this.label13.TabIndex = 24;
            this.label13.Text = "米";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(332, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 25);
            this.label14.TabIndex = 26;
            this.label14.Text = "台";
            // 
            // pnRestG
            // 
            this.pnRestG.Controls.Add(this.txtRestLengthG);
            this.pnRestG.Controls.Add(this.label1);
            this.pnRestG.Controls.Add(this.label2);
            this.pnRestG.Location = new System.Drawing.Point(393, 193);
            this.pnRestG.Name = "pnRestG";
            this.pnRestG.Size = new System.Drawing.Size(412, 44);
            this.pnRestG.TabIndex = 67;
            // 
            // txtRestLengthG
            // 
            this.txtRestLengthG.BackColor = System.Drawing.Color.White;
            this.txtRestLengthG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRestLengthG.Location = new System.Drawing.Point(132, 3);
            this.txtRestLengthG.MaxLength = 10;
            this.txtRestLengthG.Multiline = false;
            this.txtRestLengthG.Name = "txtRestLengthG";
            this.txtRestLengthG.Padding = new System.Windows.Forms.Padding(1);
            this.txtRestLengthG.PasswordChar = '\0';
            this.txtRestLengthG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRestLengthG.Size = new System.Drawing.Size(80, 38);
            this.txtRestLengthG.TabIndex = 65;
            this.txtRestLengthG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRestLengthG.WaterText = "选填";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 28);
            this.label1.TabIndex = 69;
            this.label1.Text = "要求预留：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(212, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 25);
            this.label2.TabIndex = 64;
            this.label2.Text = "米车位";
            // 
            // radTypeG2
            // 
            this.radTypeG2.AutoSize = true;
            this.radTypeG2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radTypeG2.ForeColor = System.Drawing.Color.DarkGray;
            this.radTypeG2.Location = new System.Drawing.Point(266, 24);
            this.radTypeG2.Name = "radTypeG2";
            this.radTypeG2.Size = new System.Drawing.Size(87, 29);
            this.radTypeG2.TabIndex = 63;
            this.radTypeG2.TabStop = true;
            this.radTypeG2.Text = "拼车走";
            this.radTypeG2.UseVisualStyleBackColor = true;
            // 
            // radTypeG1
            // 
            this.radTypeG1.AutoSize = true;
            this.radTypeG1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radTypeG1.ForeColor = System.Drawing.Color.DarkGray;
            this.radTypeG1.Location = new System.Drawing.Point(164, 25);
            this.radTypeG1.Name = "radTypeG1";
            this.radTypeG1.Size = new System.Drawing.Size(87, 29);
            this.radTypeG1.TabIndex = 62;
            this.radTypeG1.TabStop = true;
            this.radTypeG1.Text = "包车走";
            this.radTypeG1.UseVisualStyleBackColor = true;
            this.radTypeG1.CheckedChanged += new System.EventHandler(this.radTypeG1_CheckedChanged);
            // 
            // cheTypeG3
            // 
            this.cheTypeG3.AutoSize = true;
            this.cheTypeG3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheTypeG3.ForeColor = System.Drawing.Color.DarkGray;
            this.cheTypeG3.Location = new System.Drawing.Point(380, 25);
            this.cheTypeG3.Name = "cheTypeG3";
            this.cheTypeG3.Size = new System.Drawing.Size(145, 29);
            this.cheTypeG3.TabIndex = 61;
            this.cheTypeG3.Text = "包车或拼车走";
            this.cheTypeG3.UseVisualStyleBackColor = true;
            // 
            // cmbCityToG
            // 
            this.cmbCityToG.BackColor = System.Drawing.Color.White;
            this.cmbCityToG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCityToG.Location = new System.Drawing.Point(164, 108);
            this.cmbCityToG.Name = "cmbCityToG";
            this.cmbCityToG.nCityLoadType = false;
            this.cmbCityToG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbCityToG.Size = new System.Drawing.Size(408, 38);
            this.cmbCityToG.TabIndex = 57;
            // 
            // cmbCityGoG
            // 
            this.cmbCityGoG.BackColor = System.Drawing.Color.White;
            this.cmbCityGoG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCityGoG.Location = new System.Drawing.Point(164, 64);
            this.cmbCityGoG.Name = "cmbCityGoG";
            this.cmbCityGoG.nCityLoadType = false;
            this.cmbCityGoG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbCityGoG.Size = new System.Drawing.Size(408, 38);
            this.cmbCityGoG.TabIndex = 56;
            // 
            // cmbTimeG
            // 
            this.cmbTimeG.BackColor = System.Drawing.Color.White;
            this.cmbTimeG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTimeG.Location = new System.Drawing.Point(368, 328);
            this.cmbTimeG.MaxLength = 10;
            this.cmbTimeG.Name = "cmbTimeG";
            this.cmbTimeG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbTimeG.SelectedIndex = -1;
            this.cmbTimeG.Size = new System.Drawing.Size(168, 38);
            this.cmbTimeG.TabIndex = 51;
            // 
            // cmbExpiryG
            // 
            this.cmbExpiryG.BackColor = System.Drawing.Color.White;
            this.cmbExpiryG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpiryG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbExpiryG.Location = new System.Drawing.Point(164, 368);
            this.cmbExpiryG.MaxLength = 10;
            this.cmbExpiryG.Name = "cmbExpiryG";
            this.cmbExpiryG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbExpiryG.SelectedIndex = -1;
            this.cmbExpiryG.Size = new System.Drawing.Size(200, 38);
            this.cmbExpiryG.TabIndex = 50;
            // 
            // cmbSubIdGoodsG
            // 
            this.cmbSubIdGoodsG.BackColor = System.Drawing.Color.White;
            this.cmbSubIdGoodsG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSubIdGoodsG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSubIdGoodsG.Location = new System.Drawing.Point(164, 152);
            this.cmbSubIdGoodsG.MaxLength = 10;
            this.cmbSubIdGoodsG.Name = "cmbSubIdGoodsG";
            this.cmbSubIdGoodsG.Padding = new System.Windows.Forms.Padding(1);
            this.cmbSubIdGoodsG.SelectedIndex = -1;
            this.cmbSubIdGoodsG.Size = new System.Drawing.Size(200, 38);
            this.cmbSubIdGoodsG.TabIndex = 48;
            // 
            // txtDescriptionG
            // 
            this.txtDescriptionG.BackColor = System.Drawing.Color.White;
            this.txtDescriptionG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescriptionG.Location = new System.Drawing.Point(164, 412);
            this.txtDescriptionG.MaxLength = 30;
            this.txtDescriptionG.Multiline = true;
            this.txtDescriptionG.Name = "txtDescriptionG";
            this.txtDescriptionG.Padding = new System.Windows.Forms.Padding(1);
            this.txtDescriptionG.PasswordChar = '\0';
            this.txtDescriptionG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescriptionG.Size = new System.Drawing.Size(404, 68);
            this.txtDescriptionG.TabIndex = 45;
            this.txtDescriptionG.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDescriptionG.WaterText = "";
            // 
            // txtVolumeG
            // 
            this.txtVolumeG.BackColor = System.Drawing.Color.White;
            this.txtVolumeG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVolumeG.Location = new System.Drawing.Point(284, 196);
            this.txtVolumeG.MaxLength = 10;
            this.txtVolumeG.Multiline = false;
            this.txtVolumeG.Name = "txtVolumeG";
            this.txtVolumeG.Padding = new System.Windows.Forms.Padding(1);
            this.txtVolumeG.PasswordChar = '\0';
            this.txtVolumeG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeG.Size = new System.Drawing.Size(80, 38);
            this.txtVolumeG.TabIndex = 42;
            this.txtVolumeG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVolumeG.WaterText = "";
            // 
            // txtLoadG
            // 
            this.txtLoadG.BackColor = System.Drawing.Color.White;
            this.txtLoadG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoadG.Location = new System.Drawing.Point(164, 196);
            this.txtLoadG.MaxLength = 10;
            this.txtLoadG.Multiline = false;
            this.txtLoadG.Name = "txtLoadG";
            this.txtLoadG.Padding = new System.Windows.Forms.Padding(1);
            this.txtLoadG.PasswordChar = '\0';
            this.txtLoadG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLoadG.Size = new System.Drawing.Size(80, 38);
            this.txtLoadG.TabIndex = 41;
            this.txtLoadG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoadG.WaterText = "";
            // 
            // dtpGo_timeG
            // 
            this.dtpGo_timeG.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtpGo_timeG.CustomFormat = "yyyy年MM月dd日";
            this.dtpGo_timeG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpGo_timeG.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGo_timeG.Location = new System.Drawing.Point(164, 328);
            this.dtpGo_timeG.Name = "dtpGo_timeG";
            this.dtpGo_timeG.Size = new System.Drawing.Size(200, 33);
            this.dtpGo_timeG.TabIndex = 28;
            this.dtpGo_timeG.Value = new System.DateTime(2014, 11, 14, 0, 0, 0, 0);
            // 
            // cheMemoryG
            // 
            this.cheMemoryG.AutoSize = true;
            this.cheMemoryG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cheMemoryG.ForeColor = System.Drawing.Color.Black;
            this.cheMemoryG.Location = new System.Drawing.Point(64, 480);
            this.cheMemoryG.Name = "cheMemoryG";
            this.cheMemoryG.Size = new System.Drawing.Size(297, 29);
            this.cheMemoryG.TabIndex = 36;
            this.cheMemoryG.Text = "记忆为常发货源，方便批量重发";
            this.cheMemoryG.UseVisualStyleBackColor = true;
            this.cheMemoryG.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(36, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "装货城市：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(36, 414);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 28);
            this.label19.TabIndex = 34;
            this.label19.Text = "特别说明：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(364, 376);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 25);
            this.label18.TabIndex = 33;
            this.label18.Text = "天";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(36, 372);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 28);
            this.label17.TabIndex = 31;
            this.label17.Text = "信息保留：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(36, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 28);
            this.label6.TabIndex = 8;
            this.label6.Text = "卸货城市：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(537, 332);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 25);
            this.label16.TabIndex = 30;
            this.label16.Text = "起";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(36, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 28);
            this.label7.TabIndex = 12;
            this.label7.Text = "货物类型：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(36, 330);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(137, 28);
            this.label15.TabIndex = 27;
            this.label15.Text = "装车时间：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(36, 200);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 28);
            this.label8.TabIndex = 15;
            this.label8.Text = "每车可装：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(244, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 25);
            this.label9.TabIndex = 17;
            this.label9.Text = "吨";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(364, 204);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 25);
            this.label10.TabIndex = 19;
            this.label10.Text = "方";
            // 
            // btnSubmitG
            // 
            this.btnSubmitG.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitG.ForeColor = System.Drawing.Color.Black;
            this.btnSubmitG.Location = new System.Drawing.Point(354, 520);
            this.btnSubmitG.Name = "btnSubmitG";
            this.btnSubmitG.Size = new System.Drawing.Size(140, 44);
            this.btnSubmitG.TabIndex = 37;
            this.btnSubmitG.Text = "发 布";
            this.btnSubmitG.UseVisualStyleBackColor = true;
            this.btnSubmitG.Click += new System.EventHandler(this.btnSubmitG_Click);
            // 
            // tpSubmitTruck
            // 
            this.tpSubmitTruck.Controls.Add(this.groupBox2);
            this.tpSubmitTruck.Controls.Add(this.btnSubmitT);
            this.tpSubmitTruck.Location = new System.Drawing.Point(4, 52);
            this.tpSubmitTruck.Name = "tpSubmitTruck";
            this.tpSubmitTruck.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubmitTruck.Size = new System.Drawing.Size(848, 577);
            this.tpSubmitTruck.TabIndex = 1;
            this.tpSubmitTruck.Text = "  车源发布  ";
            this.tpSubmitTruck.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbShowMsgTI);
            this.groupBox2.Controls.Add(this.pnRestT);
            this.groupBox2.Controls.Add(this.pnCarAllT);
            this.groupBox2.Controls.Add(this.radTypeT2);
            this.groupBox2.Controls.Add(this.radTypeT1);
            this.groupBox2.Controls.Add(this.cmbCityToT);
            this.groupBox2.Controls.Add(this.cmbCityGoT);
            this.groupBox2.Controls.Add(this.btnDelCity);
            this.groupBox2.Controls.Add(this.btnAddCity);
            this.groupBox2.Controls.Add(this.txtDescriptionT);
            this.groupBox2.Controls.Add(this.txtVolumeT);
            this.groupBox2.Controls.Add(this.txtLoadT);
            this.groupBox2.Controls.Add(this.cmbTimeT);
            this.groupBox2.Controls.Add(this.cmbExpiryT);
            this.groupBox2.Controls.Add(this.cmbSubIdTruckT);
            this.groupBox2.Controls.Add(this.dtpGo_timeT);
            this.groupBox2.Controls.Add(this.txtCityShow);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(842, 516);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            // 
            // lbShowMsgTI
            // 
            this.lbShowMsgTI.AutoSize = true;
            this.lbShowMsgTI.BackColor = System.Drawing.Color.Black;
            this.lbShowMsgTI.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsgTI.ForeColor = System.Drawing.Color.White;
            this.lbShowMsgTI.Location = new System.Drawing.Point(648, 416);
            this.lbShowMsgTI.Name = "lbShowMsgTI";
            this.lbShowMsgTI.Size = new System.Drawing.Size(50, 25);
            this.lbShowMsgTI.TabIndex = 62;
            this.lbShowMsgTI.Text = "显示";
            this.lbShowMsgTI.Visible = false;
            // 
            // pnRestT
            // 
            this.pnRestT.Controls.Add(this.txtRestLengthT);
            this.pnRestT.Controls.Add(this.label3);
            this.pnRestT.Controls.Add(this.label35);
            this.pnRestT.Location = new System.Drawing.Point(452, 306);
            this.pnRestT.Name = "pnRestT";
            this.pnRestT.Size = new System.Drawing.Size(384, 42);
            this.pnRestT.TabIndex = 85;
            // 
            // txtRestLengthT
            // 
            this.txtRestLengthT.BackColor = System.Drawing.Color.White;
            this.txtRestLengthT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRestLengthT.Location = new System.Drawing.Point(133, 1);
            this.txtRestLengthT.MaxLength = 10;
            this.txtRestLengthT.Multiline = false;
            this.txtRestLengthT.Name = "txtRestLengthT";
            this.txtRestLengthT.Padding = new System.Windows.Forms.Padding(1);
            this.txtRestLengthT.PasswordChar = '\0';
            this.txtRestLengthT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRestLengthT.Size = new System.Drawing.Size(80, 38);
            this.txtRestLengthT.TabIndex = 65;
            this.txtRestLengthT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRestLengthT.WaterText = "选填";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 28);
            this.label3.TabIndex = 66;
            this.label3.Text = "车厢空余：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(213, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 25);
            this.label35.TabIndex = 64;
            this.label35.Text = "米配货";
            // 
            // pnCarAllT
            // 
            this.pnCarAllT.Controls.Add(this.txtQuantityT);
            this.pnCarAllT.Controls.Add(this.cmbLengthT);
            this.pnCarAllT.Controls.Add(this.label25);
            this.pnCarAllT.Controls.Add(this.label24);
            this.pnCarAllT.Controls.Add(this.label23);
            this.pnCarAllT.Location = new System.Drawing.Point(31, 306);
            this.pnCarAllT.Name = "pnCarAllT";
            this.pnCarAllT.Size = new System.Drawing.Size(384, 42);
            this.pnCarAllT.TabIndex = 84;
            // 
            // txtQuantityT
            // 
            this.txtQuantityT.BackColor = System.Drawing.Color.White;
            this.txtQuantityT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQuantityT.Location = new System.Drawing.Point(249, 1);
            this.txtQuantityT.MaxLength = 10;
            this.txtQuantityT.Multiline = false;
            this.txtQuantityT.Name = "txtQuantityT";
            this.txtQuantityT.Padding = new System.Windows.Forms.Padding(1);
            this.txtQuantityT.PasswordChar = '\0';
            this.txtQuantityT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQuantityT.Size = new System.Drawing.Size(80, 38);
            this.txtQuantityT.TabIndex = 67;
            this.txtQuantityT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantityT.WaterText = "";
            // 
            // cmbLengthT
            // 
            this.cmbLengthT.BackColor = System.Drawing.Color.White;
            this.cmbLengthT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbLengthT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbLengthT.Location = new System.Drawing.Point(133, 1);
            this.cmbLengthT.MaxLength = 10;
            this.cmbLengthT.Name = "cmbLengthT";
            this.cmbLengthT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbLengthT.SelectedIndex = -1;
            this.cmbLengthT.Size = new System.Drawing.Size(80, 38);
            this.cmbLengthT.TabIndex = 79;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(5, 5);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 28);
            this.label25.TabIndex = 46;
            this.label25.Text = "车长数量：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(213, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 25);
            this.label24.TabIndex = 48;
            this.label24.Text = "米";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(333, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 25);
            this.label23.TabIndex = 50;
            this.label23.Text = "台";
            // 
            // radTypeT2
            // 
            this.radTypeT2.AutoSize = true;
            this.radTypeT2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radTypeT2.ForeColor = System.Drawing.Color.DarkGray;
            this.radTypeT2.Location = new System.Drawing.Point(276, 25);
            this.radTypeT2.Name = "radTypeT2";
            this.radTypeT2.Size = new System.Drawing.Size(182, 29);
            this.radTypeT2.TabIndex = 83;
            this.radTypeT2.TabStop = true;
            this.radTypeT2.Text = "车上有货，求配货";
            this.radTypeT2.UseVisualStyleBackColor = true;
            // 
            // radTypeT1
            // 
            this.radTypeT1.AutoSize = true;
            this.radTypeT1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radTypeT1.ForeColor = System.Drawing.Color.DarkGray;
            this.radTypeT1.Location = new System.Drawing.Point(164, 25);
            this.radTypeT1.Name = "radTypeT1";
            this.radTypeT1.Size = new System.Drawing.Size(106, 29);
            this.radTypeT1.TabIndex = 82;
            this.radTypeT1.TabStop = true;
            this.radTypeT1.Text = "空车配货";
            this.radTypeT1.UseVisualStyleBackColor = true;
            this.radTypeT1.CheckedChanged += new System.EventHandler(this.radTypeT1_CheckedChanged);
            // 
            // cmbCityToT
            // 
            this.cmbCityToT.BackColor = System.Drawing.Color.White;
            this.cmbCityToT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCityToT.Location = new System.Drawing.Point(164, 108);
            this.cmbCityToT.Name = "cmbCityToT";
            this.cmbCityToT.nCityLoadType = true;
            this.cmbCityToT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbCityToT.Size = new System.Drawing.Size(233, 38);
            this.cmbCityToT.TabIndex = 78;
            // 
            // cmbCityGoT
            // 
            this.cmbCityGoT.BackColor = System.Drawing.Color.White;
            this.cmbCityGoT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCityGoT.Location = new System.Drawing.Point(164, 64);
            this.cmbCityGoT.Name = "cmbCityGoT";
            this.cmbCityGoT.nCityLoadType = false;
            this.cmbCityGoT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbCityGoT.Size = new System.Drawing.Size(408, 38);
            this.cmbCityGoT.TabIndex = 77;
            // 
            // btnDelCity
            // 
            this.btnDelCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(163)))), ((int)(((byte)(193)))));
            this.btnDelCity.Location = new System.Drawing.Point(486, 112);
            this.btnDelCity.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelCity.Name = "btnDelCity";
            this.btnDelCity.Padding = new System.Windows.Forms.Padding(3);
            this.btnDelCity.Size = new System.Drawing.Size(86, 32);
            this.btnDelCity.TabIndex = 74;
            this.btnDelCity.Text = "删  除";
            this.btnDelCity.Click += new System.EventHandler(this.btnDelCity_Click);
            // 
            // btnAddCity
            // 
            this.btnAddCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(163)))), ((int)(((byte)(193)))));
            this.btnAddCity.Location = new System.Drawing.Point(397, 112);
            this.btnAddCity.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddCity.Name = "btnAddCity";
            this.btnAddCity.Padding = new System.Windows.Forms.Padding(3);
            this.btnAddCity.Size = new System.Drawing.Size(86, 32);
            this.btnAddCity.TabIndex = 73;
            this.btnAddCity.Text = "添  加";
            this.btnAddCity.Click += new System.EventHandler(this.btnAddCity_Click);
            // 
            // txtDescriptionT
            // 
            this.txtDescriptionT.BackColor = System.Drawing.Color.White;
            this.txtDescriptionT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescriptionT.Location = new System.Drawing.Point(164, 436);
            this.txtDescriptionT.MaxLength = 30;
            this.txtDescriptionT.Multiline = true;
            this.txtDescriptionT.Name = "txtDescriptionT";
            this.txtDescriptionT.Padding = new System.Windows.Forms.Padding(1);
            this.txtDescriptionT.PasswordChar = '\0';
            this.txtDescriptionT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescriptionT.Size = new System.Drawing.Size(404, 68);
            this.txtDescriptionT.TabIndex = 70;
            this.txtDescriptionT.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDescriptionT.WaterText = "";
            // 
            // txtVolumeT
            // 
            this.txtVolumeT.BackColor = System.Drawing.Color.White;
            this.txtVolumeT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVolumeT.Location = new System.Drawing.Point(280, 262);
            this.txtVolumeT.MaxLength = 10;
            this.txtVolumeT.Multiline = false;
            this.txtVolumeT.Name = "txtVolumeT";
            this.txtVolumeT.Padding = new System.Windows.Forms.Padding(1);
            this.txtVolumeT.PasswordChar = '\0';
            this.txtVolumeT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeT.Size = new System.Drawing.Size(80, 38);
            this.txtVolumeT.TabIndex = 69;
            this.txtVolumeT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVolumeT.WaterText = "";
            // 
            // txtLoadT
            // 
            this.txtLoadT.BackColor = System.Drawing.Color.White;
            this.txtLoadT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoadT.Location = new System.Drawing.Point(164, 262);
            this.txtLoadT.MaxLength = 10;
            this.txtLoadT.Multiline = false;
            this.txtLoadT.Name = "txtLoadT";
            this.txtLoadT.Padding = new System.Windows.Forms.Padding(1);
            this.txtLoadT.PasswordChar = '\0';
            this.txtLoadT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLoadT.Size = new System.Drawing.Size(80, 38);
            this.txtLoadT.TabIndex = 68;
            this.txtLoadT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoadT.WaterText = "";
            // 
            // cmbTimeT
            // 
            this.cmbTimeT.BackColor = System.Drawing.Color.White;
            this.cmbTimeT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTimeT.Location = new System.Drawing.Point(368, 352);
            this.cmbTimeT.MaxLength = 10;
            this.cmbTimeT.Name = "cmbTimeT";
            this.cmbTimeT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbTimeT.SelectedIndex = -1;
            this.cmbTimeT.Size = new System.Drawing.Size(168, 38);
            this.cmbTimeT.TabIndex = 65;
            // 
            // cmbExpiryT
            // 
            this.cmbExpiryT.BackColor = System.Drawing.Color.White;
            this.cmbExpiryT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpiryT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbExpiryT.Location = new System.Drawing.Point(164, 392);
            this.cmbExpiryT.MaxLength = 10;
            this.cmbExpiryT.Name = "cmbExpiryT";
            this.cmbExpiryT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbExpiryT.SelectedIndex = -1;
            this.cmbExpiryT.Size = new System.Drawing.Size(196, 38);
            this.cmbExpiryT.TabIndex = 64;
            // 
            // cmbSubIdTruckT
            // 
            this.cmbSubIdTruckT.BackColor = System.Drawing.Color.White;
            this.cmbSubIdTruckT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubIdTruckT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSubIdTruckT.Location = new System.Drawing.Point(164, 216);
            this.cmbSubIdTruckT.MaxLength = 10;
            this.cmbSubIdTruckT.Name = "cmbSubIdTruckT";
            this.cmbSubIdTruckT.Padding = new System.Windows.Forms.Padding(1);
            this.cmbSubIdTruckT.SelectedIndex = -1;
            this.cmbSubIdTruckT.Size = new System.Drawing.Size(196, 38);
            this.cmbSubIdTruckT.TabIndex = 63;
            // 
            // dtpGo_timeT
            // 
            this.dtpGo_timeT.CustomFormat = "yyyy年MM月dd日";
            this.dtpGo_timeT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpGo_timeT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGo_timeT.Location = new System.Drawing.Point(164, 352);
            this.dtpGo_timeT.Name = "dtpGo_timeT";
            this.dtpGo_timeT.Size = new System.Drawing.Size(196, 33);
            this.dtpGo_timeT.TabIndex = 52;
            this.dtpGo_timeT.Value = new System.DateTime(2014, 11, 14, 0, 0, 0, 0);
            // 
            // txtCityShow
            // 
            this.txtCityShow.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCityShow.ForeColor = System.Drawing.Color.Green;
            this.txtCityShow.Location = new System.Drawing.Point(164, 146);
            this.txtCityShow.Multiline = true;
            this.txtCityShow.Name = "txtCityShow";
            this.txtCityShow.ReadOnly = true;
            this.txtCityShow.Size = new System.Drawing.Size(408, 70);
            this.txtCityShow.TabIndex = 23;
            this.txtCityShow.Text = "请添加目的地，限5个";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.Color.DimGray;
            this.label30.Location = new System.Drawing.Point(36, 435);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(137, 28);
            this.label30.TabIndex = 58;
            this.label30.Text = "特别说明：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(36, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(137, 28);
            this.label21.TabIndex = 15;
            this.label21.Text = "出发城市：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(364, 396);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 25);
            this.label31.TabIndex = 57;
            this.label31.Text = "天";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.DimGray;
            this.label32.Location = new System.Drawing.Point(36, 395);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(137, 28);
            this.label32.TabIndex = 55;
            this.label32.Text = "信息保留：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(537, 356);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 25);
            this.label33.TabIndex = 54;
            this.label33.Text = "起";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(36, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 28);
            this.label20.TabIndex = 19;
            this.label20.Text = "目的城市：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.Color.DimGray;
            this.label34.Location = new System.Drawing.Point(36, 351);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(137, 28);
            this.label34.TabIndex = 51;
            this.label34.Text = "装货时间：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.DimGray;
            this.label29.Location = new System.Drawing.Point(36, 266);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(137, 28);
            this.label29.TabIndex = 39;
            this.label29.Text = "可以装载：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(244, 270);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 25);
            this.label28.TabIndex = 41;
            this.label28.Text = "吨";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(364, 270);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 25);
            this.label27.TabIndex = 43;
            this.label27.Text = "方";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.DimGray;
            this.label26.Location = new System.Drawing.Point(36, 223);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 28);
            this.label26.TabIndex = 44;
            this.label26.Text = "货车车型：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSubmitT
            // 
            this.btnSubmitT.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitT.ForeColor = System.Drawing.Color.Black;
            this.btnSubmitT.Location = new System.Drawing.Point(354, 520);
            this.btnSubmitT.Name = "btnSubmitT";
            this.btnSubmitT.Size = new System.Drawing.Size(140, 44);
            this.btnSubmitT.TabIndex = 60;
            this.btnSubmitT.Text = "发 布";
            this.btnSubmitT.UseVisualStyleBackColor = true;
            this.btnSubmitT.Click += new System.EventHandler(this.btnSubmitT_Click);
            // 
            // tpSubmitRe
            // 
            this.tpSubmitRe.Controls.Add(this.panel2);
            this.tpSubmitRe.Controls.Add(this.panel1);
            this.tpSubmitRe.Location = new System.Drawing.Point(4, 52);
            this.tpSubmitRe.Name = "tpSubmitRe";
            this.tpSubmitRe.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubmitRe.Size = new System.Drawing.Size(848, 577);
            this.tpSubmitRe.TabIndex = 2;
            this.tpSubmitRe.Text = "  信息重发  ";
            this.tpSubmitRe.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvSelect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 521);
            this.panel2.TabIndex = 63;
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelect.ColumnHeadersHeight = 30;
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.selectAll,
            this.Type,
            this.Descriptions,
            this.Go_time});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelect.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelect.Location = new System.Drawing.Point(0, 0);
            this.dgvSelect.MultiSelect = false;
            this.dgvSelect.Name = "dgvSelect";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.RowTemplate.Height = 60;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new System.Drawing.Size(842, 521);
            this.dgvSelect.TabIndex = 5;
            // 
            // Id
            // 
            this.Id.HeaderText = "id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            this.Id.Width = 28;
            // 
            // selectAll
            // 
            this.selectAll.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle7.NullValue = false;
            this.selectAll.DefaultCellStyle = dataGridViewCellStyle7;
            this.selectAll.HeaderText = "选择";
            this.selectAll.Name = "selectAll";
            this.selectAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectAll.Width = 48;
            // 
            // Type
            // 
            this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Type.DefaultCellStyle = dataGridViewCellStyle8;
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Type.Width = 67;
            // 
            // Descriptions
            // 
            this.Descriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Descriptions.DefaultCellStyle = dataGridViewCellStyle9;
            this.Descriptions.HeaderText = "信息描述";
            this.Descriptions.Name = "Descriptions";
            this.Descriptions.ReadOnly = true;
            this.Descriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Descriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Go_time
            // 
            this.Go_time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Go_time.DefaultCellStyle = dataGridViewCellStyle10;
            this.Go_time.HeaderText = "可装时间";
            this.Go_time.Name = "Go_time";
            this.Go_time.ReadOnly = true;
            this.Go_time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Go_time.Width = 99;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmitRe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(842, 50);
            this.panel1.TabIndex = 62;
            // 
            // btnSubmitRe
            // 
            this.btnSubmitRe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmitRe.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitRe.ForeColor = System.Drawing.Color.Black;
            this.btnSubmitRe.Location = new System.Drawing.Point(699, 3);
            this.btnSubmitRe.Name = "btnSubmitRe";
            this.btnSubmitRe.Size = new System.Drawing.Size(140, 44);
            this.btnSubmitRe.TabIndex = 61;
            this.btnSubmitRe.Text = "重新发布";
            this.btnSubmitRe.UseVisualStyleBackColor = true;
            this.btnSubmitRe.Click += new System.EventHandler(this.btnSubmitRe_Click);
            // 
            // timShowMsg
            // 
            this.timShowMsg.Interval = 1000;
            this.timShowMsg.Tick += new System.EventHandler(this.timShowMsg_Tick);
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.tabSubmit);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.tabSubmit.ResumeLayout(false);
            this.tpSubmitGoods.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnCarAllG.ResumeLayout(false);
            this.pnCarAllG.PerformLayout();
            this.pnRestG.ResumeLayout(false);
            this.pnRestG.PerformLayout();
            this.tpSubmitTruck.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnRestT.ResumeLayout(false);
            this.pnRestT.PerformLayout();
            this.pnCarAllT.ResumeLayout(false);
            this.pnCarAllT.PerformLayout();
            this.tpSubmitRe.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSubmit;
        private System.Windows.Forms.TabPage tpSubmitGoods;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbShowMsgGI;
        private System.Windows.Forms.DateTimePicker dtpGo_timeG;
        private System.Windows.Forms.CheckBox cheMemoryG;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSubmitG;
        private System.Windows.Forms.TabPage tpSubmitTruck;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbShowMsgTI;
        private System.Windows.Forms.DateTimePicker dtpGo_timeT;
        private System.Windows.Forms.TextBox txtCityShow;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnSubmitT;
        private UserControls.nTextBox txtDescriptionG;
        private UserControls.nTextBox txtQuantityG;
        private UserControls.nTextBox txtVolumeG;
        private UserControls.nTextBox txtLoadG;
        private UserControls.nComboBox cmbSubIdGoodsG;
        private UserControls.nComboBox cmbTimeG;
        private UserControls.nComboBox cmbExpiryG;
        private UserControls.nComboBox cmbSubIdTruckG;
        private UserControls.nComboBox cmbSubIdTruckT;
        private UserControls.nComboBox cmbTimeT;
        private UserControls.nComboBox cmbExpiryT;
        private UserControls.nTextBox txtDescriptionT;
        private UserControls.nTextBox txtVolumeT;
        private UserControls.nTextBox txtLoadT;
        private UserControls.nTextBox txtQuantityT;
        private UserControls.nButton btnDelCity;
        private UserControls.nButton btnAddCity;
        private UserControls.nCmbSelectArea cmbCityToG;
        private UserControls.nCmbSelectArea cmbCityGoG;
        private UserControls.nCmbSelectCity cmbCityToT;
        private UserControls.nCmbSelectArea cmbCityGoT;
        private System.Windows.Forms.Timer timShowMsg;
        private UserControls.nComboBox cmbLengthG;
        private UserControls.nComboBox cmbLengthT;
        private System.Windows.Forms.TabPage tpSubmitRe;
        private System.Windows.Forms.Button btnSubmitRe;
        private System.Windows.Forms.DataGridView dgvSelect;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descriptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Go_time;
        private UserControls.ctrCheckBox cheTypeG3;
        private UserControls.ctrRadioButton radTypeG2;
        private UserControls.ctrRadioButton radTypeG1;
        private UserControls.ctrRadioButton radTypeT2;
        private UserControls.ctrRadioButton radTypeT1;
        private UserControls.nTextBox txtRestLengthG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnRestG;
        private System.Windows.Forms.Panel pnCarAllG;
        private System.Windows.Forms.Panel pnCarAllT;
        private System.Windows.Forms.Panel pnRestT;
        private UserControls.nTextBox txtRestLengthT;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;


    }
}
