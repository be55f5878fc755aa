namespace BrataLia.UIL.Garage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnUpMy = new System.Windows.Forms.Panel();
            this.btnGetMy = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnModelMy = new System.Windows.Forms.Button();
            this.pnMiddleAll = new System.Windows.Forms.Panel();
            this.dgvSelectMy = new System.Windows.Forms.DataGridView();
            this.UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Line = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webMy = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lnkAddNew = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.conMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsUpd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDel = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.proWaitMy = new global::SelveNo.UIL.UserControls.LoadingProgress();
            this.pnUpMy.SuspendLayout();
            this.pnMiddleAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectMy)).BeginInit();
            this.conMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnUpMy
            // 
            this.pnUpMy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnUpMy.Controls.Add(this.btnGetMy);
            this.pnUpMy.Controls.Add(this.btnSearch);
            this.pnUpMy.Controls.Add(this.btnAddNew);
            this.pnUpMy.Controls.Add(this.btnModelMy);
            this.pnUpMy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnUpMy.Location = new System.Drawing.Point(0, 0);
            this.pnUpMy.Name = "pnUpMy";
            this.pnUpMy.Size = new System.Drawing.Size(856, 56);
            this.pnUpMy.TabIndex = 1;
            // 
            // btnGetMy
            // 
            this.btnGetMy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetMy.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnGetMy.Location = new System.Drawing.Point(118, 12);
            this.btnGetMy.Name = "btnGetMy";
            this.btnGetMy.Size = new System.Drawing.Size(100, 32);
            this.btnGetMy.TabIndex = 7;
            this.btnGetMy.Text = "返回车库";
            this.btnGetMy.UseVisualStyleBackColor = true;
            this.btnGetMy.Click += new System.EventHandler(this.btnGetMy_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(638, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 32);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "搜   索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddNew.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Location = new System.Drawing.Point(744, 12);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(100, 32);
            this.btnAddNew.TabIndex = 5;
            this.btnAddNew.Text = "添加车辆";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnModelMy
            // 
            this.btnModelMy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModelMy.ForeColor = System.Drawing.Color.Black;
            this.btnModelMy.Location = new System.Drawing.Point(12, 12);
            this.btnModelMy.Name = "btnModelMy";
            this.btnModelMy.Size = new System.Drawing.Size(100, 32);
            this.btnModelMy.TabIndex = 4;
            this.btnModelMy.Text = "地图模式";
            this.btnModelMy.UseVisualStyleBackColor = true;
            this.btnModelMy.Click += new System.EventHandler(this.btnModelMy_Click);
            // 
            // pnMiddleAll
            // 
            this.pnMiddleAll.Controls.Add(this.proWaitMy);
            this.pnMiddleAll.Controls.Add(this.dgvSelectMy);
            this.pnMiddleAll.Controls.Add(this.webMy);
            this.pnMiddleAll.Controls.Add(this.panel2);
            this.pnMiddleAll.Controls.Add(this.label5);
            this.pnMiddleAll.Controls.Add(this.label4);
            this.pnMiddleAll.Controls.Add(this.lnkAddNew);
            this.pnMiddleAll.Controls.Add(this.label3);
            this.pnMiddleAll.Controls.Add(this.label2);
            this.pnMiddleAll.Controls.Add(this.label6);
            this.pnMiddleAll.Controls.Add(this.label1);
            this.pnMiddleAll.Controls.Add(this.label9);
            this.pnMiddleAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiddleAll.Location = new System.Drawing.Point(0, 56);
            this.pnMiddleAll.Name = "pnMiddleAll";
            this.pnMiddleAll.Size = new System.Drawing.Size(856, 577);
            this.pnMiddleAll.TabIndex = 2;
            // 
            // dgvSelectMy
            // 
            this.dgvSelectMy.AllowUserToAddRows = false;
            this.dgvSelectMy.AllowUserToResizeRows = false;
            this.dgvSelectMy.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectMy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectMy.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectMy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectMy.ColumnHeadersHeight = 30;
            this.dgvSelectMy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserId,
            this.Number,
            this.UserName,
            this.mobile,
            this.Length,
            this.TypeName,
            this.TruckLoad,
            this.AddressTime,
            this.Address,
            this.Line,
            this.Memo,
            this.opt,
            this.Column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectMy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectMy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectMy.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelectMy.Location = new System.Drawing.Point(0, 0);
            this.dgvSelectMy.MultiSelect = false;
            this.dgvSelectMy.Name = "dgvSelectMy";
            this.dgvSelectMy.ReadOnly = true;
            this.dgvSelectMy.RowHeadersVisible = false;
            this.dgvSelectMy.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectMy.RowTemplate.Height = 60;
            this.dgvSelectMy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectMy.Size = new System.Drawing.Size(856, 577);
            this.dgvSelectMy.TabIndex = 5;
            this.dgvSelectMy.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvSelectMy_Scroll);
            this.dgvSelectMy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectMy_CellDoubleClick);
            this.dgvSelectMy.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectMy_CellMouseDown);
            // 
            // UserId
            // 
            this.UserId.HeaderText = "UserId";
            this.UserId.Name = "UserId";
            this.UserId.ReadOnly = true;
            this.UserId.Visible = false;
            this.UserId.Width = 28;
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Number.DefaultCellStyle = dataGridViewCellStyle3;
            this.Number.HeaderText = "车牌号";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Number.Width = 83;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.UserName.DefaultCellStyle = dataGridViewCellStyle4;
            this.UserName.HeaderText = "姓名";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UserName.Width = 67;
            // 
            // mobile
            // 
            this.mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.mobile.DefaultCellStyle = dataGridViewCellStyle5;
            this.mobile.HeaderText = "手机";
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            this.mobile.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mobile.Width = 67;
            // 
            // Length
            // 
            this.Length.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Length.DefaultCellStyle = dataGridViewCellStyle6;
            this.Length.HeaderText = "车长";
            this.Length.Name = "Length";
            this.Length.ReadOnly = true;
            this.Length.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Length.Width = 67;
            // 
            // TypeName
            // 
            this.TypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.TypeName.DefaultCellStyle = dataGridViewCellStyle7;
            this.TypeName.HeaderText = "车型";
            this.TypeName.Name = "TypeName";
            this.TypeName.ReadOnly = true;
            this.TypeName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TypeName.Width = 67;
            // 
            // TruckLoad
            // 
            this.TruckLoad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.TruckLoad.DefaultCellStyle = dataGridViewCellStyle8;
            this.TruckLoad.HeaderText = "载重";
            this.TruckLoad.Name = "TruckLoad";
            this.TruckLoad.ReadOnly = true;
            this.TruckLoad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TruckLoad.Width = 67;
            // 
            // AddressTime
            // 
            this.AddressTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.AddressTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.AddressTime.HeaderText = "定位时间";
            this.AddressTime.Name = "AddressTime";
            this.AddressTime.ReadOnly = true;
            this.AddressTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressTime.Width = 99;
            // 
            // Address
            // 
            this.Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.Address.DefaultCellStyle = dataGridViewCellStyle10;
            this.Address.HeaderText = "最新位置（双击查看）";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Address.Width = 195;
            // 
            // Line
            // 
            this.Line.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Line.DefaultCellStyle = dataGridViewCellStyle11;
            this.Line.HeaderText = "常跑线路";
            this.Line.Name = "Line";
            this.Line.ReadOnly = true;
            this.Line.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Line.Width = 99;
            // 
            // Memo
            // 
            this.Memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Memo.DefaultCellStyle = dataGridViewCellStyle12;
            this.Memo.HeaderText = "备注";
            this.Memo.Name = "Memo";
            this.Memo.ReadOnly = true;
            this.Memo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Memo.Width = 67;
            // 
            // opt
            // 
            this.opt.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.opt.HeaderText = "操作";
            this.opt.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.opt.LinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.opt.TrackVisitedState = false;
            this.opt.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.Width = 48;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column2.HeaderText = "";
            this.Column2.MinimumWidth = 2;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // webMy
            // 
            this.webMy.Location = new System.Drawing.Point(4, 4);
            this.webMy.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMy.Name = "webMy";
            this.webMy.Size = new System.Drawing.Size(340, 280);
            this.webMy.TabIndex = 6;
            this.webMy.WebBrowserShortcutsEnabled = false;
            this.webMy.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webMy_DocumentCompleted);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Location = new System.Drawing.Point(60, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 2);
            this.panel2.TabIndex = 76;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(261, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(335, 25);
            this.label5.TabIndex = 60;
            this.label5.Text = "免费加车送定位，加的越多，送的越多";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(232, 336);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 25);
            this.label4.TabIndex = 59;
            this.label4.Text = "3、新加车辆下载快单并通过实名认证送20次定位";
            // 
            // lnkAddNew
            // 
            this.lnkAddNew.AutoSize = true;
            this.lnkAddNew.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lnkAddNew.ForeColor = System.Drawing.Color.OrangeRed;
            this.lnkAddNew.LinkColor = System.Drawing.Color.OrangeRed;
            this.lnkAddNew.Location = new System.Drawing.Point(384, 144);
            this.lnkAddNew.Name = "lnkAddNew";
            this.lnkAddNew.Size = new System.Drawing.Size(88, 25);
            this.lnkAddNew.TabIndex = 58;
            this.lnkAddNew.TabStop = true;
            this.lnkAddNew.Text = "马上添加";
            this.lnkAddNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddNew_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(232, 304);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 25);
            this.label3.TabIndex = 57;
            this.label3.Text = "2、新加车辆送5次定位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(232, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 25);
            this.label2.TabIndex = 56;
            this.label2.Text = "1、发布货源送1次定位";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.ForestGreen;
            this.label6.Location = new System.Drawing.Point(232, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 25);
            this.label6.TabIndex = 55;
            this.label6.Text = "奖励规则：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(179, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(499, 25);
            this.label1.TabIndex = 54;
            this.label1.Text = "你还未添加 车辆 ，赶紧添加吧！放空少扯皮，随时定位他";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.OrangeRed;
            this.label9.Location = new System.Drawing.Point(232, 368);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(341, 25);
            this.label9.TabIndex = 84;
            this.label9.Text = "4、新加车辆5天内通过实名认证奖20元";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // conMenu
            // 
            this.conMenu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.conMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsUpd,
            this.tsDel});
            this.conMenu.Name = "conMenu";
            this.conMenu.Size = new System.Drawing.Size(177, 56);
            // 
            // tsUpd
            // 
            this.tsUpd.Name = "tsUpd";
            this.tsUpd.Size = new System.Drawing.Size(176, 26);
            this.tsUpd.Text = "修改车辆资料";
            this.tsUpd.Click += new System.EventHandler(this.tsUpd_Click);
            // 
            // tsDel
            // 
            this.tsDel.Name = "tsDel";
            this.tsDel.Size = new System.Drawing.Size(176, 26);
            this.tsDel.Text = "删除车辆";
            this.tsDel.Click += new System.EventHandler(this.tsDel_Click);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.dataGridViewButtonColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewButtonColumn1.HeaderText = "操作";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // proWaitMy
            // 
            this.proWaitMy.Location = new System.Drawing.Point(364, 224);
            this.proWaitMy.Name = "proWaitMy";
            this.proWaitMy.RingThickness = 16;
            this.proWaitMy.Size = new System.Drawing.Size(128, 128);
            this.proWaitMy.Style = global::SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWaitMy.TabIndex = 85;
            this.proWaitMy.Text = "loadingProgress1";
            this.proWaitMy.Visible = false;
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.pnMiddleAll);
            this.Controls.Add(this.pnUpMy);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.pnUpMy.ResumeLayout(false);
            this.pnMiddleAll.ResumeLayout(false);
            this.pnMiddleAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectMy)).EndInit();
            this.conMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnUpMy;
        private System.Windows.Forms.Panel pnMiddleAll;
        private System.Windows.Forms.DataGridView dgvSelectMy;
        private System.Windows.Forms.WebBrowser webMy;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnModelMy;
        private System.Windows.Forms.LinkLabel lnkAddNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnGetMy;
        private System.Windows.Forms.ContextMenuStrip conMenu;
        private System.Windows.Forms.ToolStripMenuItem tsUpd;
        private System.Windows.Forms.ToolStripMenuItem tsDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Length;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Line;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewLinkColumn opt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label label9;
        private SelveNo.UIL.UserControls.LoadingProgress proWaitMy;
    }
}
