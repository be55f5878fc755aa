namespace BrataLia.UIL.MyContract
{
    partial class Default
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabSelect = new System.Windows.Forms.TabControl();
            this.tpSelectOne = new System.Windows.Forms.TabPage();
            this.dgvSelectUn = new System.Windows.Forms.DataGridView();
            this.UnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnOpt = new BrataLia.UIL.DataGridViewDetailButtonColumn();
            this.tpSelectTwo = new System.Windows.Forms.TabPage();
            this.dgvSelectEd = new System.Windows.Forms.DataGridView();
            this.EdId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdUser_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdOther_user_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdOpt = new BrataLia.UIL.DataGridViewActionButtonColumn();
            this.dataGridViewActionButtonColumn1 = new BrataLia.UIL.DataGridViewActionButtonColumn();
            this.proWaitUn = new SelveNo.UIL.UserControls.LoadingProgress();
            this.proWaitEd = new SelveNo.UIL.UserControls.LoadingProgress();
            this.tabSelect.SuspendLayout();
            this.tpSelectOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectUn)).BeginInit();
            this.tpSelectTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectEd)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSelect
            // 
            this.tabSelect.Controls.Add(this.tpSelectOne);
            this.tabSelect.Controls.Add(this.tpSelectTwo);
            this.tabSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabSelect.ItemSize = new System.Drawing.Size(120, 48);
            this.tabSelect.Location = new System.Drawing.Point(0, 0);
            this.tabSelect.Name = "tabSelect";
            this.tabSelect.SelectedIndex = 0;
            this.tabSelect.Size = new System.Drawing.Size(856, 633);
            this.tabSelect.TabIndex = 3;
            // 
            // tpSelectOne
            // 
            this.tpSelectOne.Controls.Add(this.proWaitUn);
            this.tpSelectOne.Controls.Add(this.dgvSelectUn);
            this.tpSelectOne.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpSelectOne.Location = new System.Drawing.Point(4, 52);
            this.tpSelectOne.Name = "tpSelectOne";
            this.tpSelectOne.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectOne.Size = new System.Drawing.Size(848, 577);
            this.tpSelectOne.TabIndex = 0;
            this.tpSelectOne.Text = "  待签合同  ";
            this.tpSelectOne.UseVisualStyleBackColor = true;
            // 
            // dgvSelectUn
            // 
            this.dgvSelectUn.AllowUserToAddRows = false;
            this.dgvSelectUn.AllowUserToResizeRows = false;
            this.dgvSelectUn.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectUn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectUn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectUn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectUn.ColumnHeadersHeight = 30;
            this.dgvSelectUn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelectUn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnId,
            this.UnParty,
            this.UnDescriptions,
            this.UnOpt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectUn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelectUn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectUn.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelectUn.Location = new System.Drawing.Point(3, 3);
            this.dgvSelectUn.MultiSelect = false;
            this.dgvSelectUn.Name = "dgvSelectUn";
            this.dgvSelectUn.ReadOnly = true;
            this.dgvSelectUn.RowHeadersVisible = false;
            this.dgvSelectUn.RowTemplate.Height = 78;
            this.dgvSelectUn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectUn.ShowCellToolTips = false;
            this.dgvSelectUn.Size = new System.Drawing.Size(842, 571);
            this.dgvSelectUn.TabIndex = 4;
            this.dgvSelectUn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectUn_CellDoubleClick);
            this.dgvSelectUn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectUn_CellMouseDown);
            this.dgvSelectUn.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelectUn_CellPainting);
            // 
            // UnId
            // 
            this.UnId.HeaderText = "id";
            this.UnId.Name = "UnId";
            this.UnId.ReadOnly = true;
            this.UnId.Visible = false;
            this.UnId.Width = 28;
            // 
            // UnParty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.UnParty.DefaultCellStyle = dataGridViewCellStyle4;
            this.UnParty.HeaderText = "Party";
            this.UnParty.Name = "UnParty";
            this.UnParty.ReadOnly = true;
            this.UnParty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UnParty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnParty.Visible = false;
            this.UnParty.Width = 90;
            // 
            // UnDescriptions
            // 
            this.UnDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.UnDescriptions.DefaultCellStyle = dataGridViewCellStyle5;
            this.UnDescriptions.HeaderText = "未签合同（双击查看）";
            this.UnDescriptions.Name = "UnDescriptions";
            this.UnDescriptions.ReadOnly = true;
            this.UnDescriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UnDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnOpt
            // 
            this.UnOpt.HeaderText = "操作";
            this.UnOpt.Name = "UnOpt";
            this.UnOpt.ReadOnly = true;
            this.UnOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnOpt.Width = 120;
            // 
            // tpSelectTwo
            // 
            this.tpSelectTwo.Controls.Add(this.proWaitEd);
            this.tpSelectTwo.Controls.Add(this.dgvSelectEd);
            this.tpSelectTwo.Location = new System.Drawing.Point(4, 52);
            this.tpSelectTwo.Name = "tpSelectTwo";
            this.tpSelectTwo.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectTwo.Size = new System.Drawing.Size(848, 577);
            this.tpSelectTwo.TabIndex = 1;
            this.tpSelectTwo.Text = "  已签合同  ";
            this.tpSelectTwo.UseVisualStyleBackColor = true;
            // 
            // dgvSelectEd
            // 
            this.dgvSelectEd.AllowUserToAddRows = false;
            this.dgvSelectEd.AllowUserToResizeRows = false;
            this.dgvSelectEd.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectEd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectEd.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectEd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSelectEd.ColumnHeadersHeight = 30;
            this.dgvSelectEd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelectEd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EdId,
            this.EdParty,
            this.EdUser_type,
            this.EdOther_user_type,
            this.EdDescriptions,
            this.EdOpt});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectEd.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSelectEd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectEd.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelectEd.Location = new System.Drawing.Point(3, 3);
            this.dgvSelectEd.MultiSelect = false;
            this.dgvSelectEd.Name = "dgvSelectEd";
            this.dgvSelectEd.ReadOnly = true;
            this.dgvSelectEd.RowHeadersVisible = false;
            this.dgvSelectEd.RowTemplate.Height = 98;
            this.dgvSelectEd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectEd.ShowCellToolTips = false;
            this.dgvSelectEd.Size = new System.Drawing.Size(842, 571);
            this.dgvSelectEd.TabIndex = 5;
            this.dgvSelectEd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectEd_CellDoubleClick);
            this.dgvSelectEd.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectEd_CellMouseDown);
            this.dgvSelectEd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelectEd_CellPainting);
            // 
            // EdId
            // 
            this.EdId.HeaderText = "id";
            this.EdId.Name = "EdId";
            this.EdId.ReadOnly = true;
            this.EdId.Visible = false;
            this.EdId.Width = 28;
            // 
            // EdParty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.EdParty.DefaultCellStyle = dataGridViewCellStyle8;
            this.EdParty.HeaderText = "Party";
            this.EdParty.Name = "EdParty";
            this.EdParty.ReadOnly = true;
            this.EdParty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EdParty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EdParty.Visible = false;
            this.EdParty.Width = 90;
            // 
            // EdUser_type
            // 
            this.EdUser_type.HeaderText = "user_type";
            this.EdUser_type.Name = "EdUser_type";
            this.EdUser_type.ReadOnly = true;
            this.EdUser_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EdUser_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EdUser_type.Visible = false;
            // 
            // EdOther_user_type
            // 
            this.EdOther_user_type.HeaderText = "other_user_type";
            this.EdOther_user_type.Name = "EdOther_user_type";
            this.EdOther_user_type.ReadOnly = true;
            this.EdOther_user_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EdOther_user_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EdOther_user_type.Visible = false;
            // 
            // EdDescriptions
            // 
            this.EdDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.EdDescriptions.DefaultCellStyle = dataGridViewCellStyle9;
            this.EdDescriptions.HeaderText = "已签合同（双击查看）";
            this.EdDescriptions.Name = "EdDescriptions";
            this.EdDescriptions.ReadOnly = true;
            this.EdDescriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EdDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EdOpt
            // 
            this.EdOpt.HeaderText = "操作";
            this.EdOpt.Name = "EdOpt";
            this.EdOpt.ReadOnly = true;
            this.EdOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EdOpt.Width = 120;
            // 
            // dataGridViewActionButtonColumn1
            // 
            this.dataGridViewActionButtonColumn1.HeaderText = "写合同";
            this.dataGridViewActionButtonColumn1.Name = "dataGridViewActionButtonColumn1";
            this.dataGridViewActionButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewActionButtonColumn1.Width = 120;
            // 
            // proWaitUn
            // 
            this.proWaitUn.Location = new System.Drawing.Point(360, 224);
            this.proWaitUn.Name = "proWaitUn";
            this.proWaitUn.RingThickness = 16;
            this.proWaitUn.Size = new System.Drawing.Size(128, 128);
            this.proWaitUn.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWaitUn.TabIndex = 5;
            this.proWaitUn.Text = "loadingProgress1";
            this.proWaitUn.Visible = false;
            // 
            // proWaitEd
            // 
            this.proWaitEd.Location = new System.Drawing.Point(360, 224);
            this.proWaitEd.Name = "proWaitEd";
            this.proWaitEd.RingThickness = 16;
            this.proWaitEd.Size = new System.Drawing.Size(128, 128);
            this.proWaitEd.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWaitEd.TabIndex = 6;
            this.proWaitEd.Text = "loadingProgress1";
            this.proWaitEd.Visible = false;
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.tabSelect);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.tabSelect.ResumeLayout(false);
            this.tpSelectOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectUn)).EndInit();
            this.tpSelectTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectEd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSelect;
        private System.Windows.Forms.TabPage tpSelectOne;
        private System.Windows.Forms.DataGridView dgvSelectUn;
        private System.Windows.Forms.TabPage tpSelectTwo;
        private BrataLia.UIL.DataGridViewActionButtonColumn dataGridViewActionButtonColumn1;
        private System.Windows.Forms.DataGridView dgvSelectEd;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnDescriptions;
        private BrataLia.UIL.DataGridViewDetailButtonColumn UnOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdUser_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdOther_user_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdDescriptions;
        private BrataLia.UIL.DataGridViewActionButtonColumn EdOpt;
        private SelveNo.UIL.UserControls.LoadingProgress proWaitUn;
        private SelveNo.UIL.UserControls.LoadingProgress proWaitEd;
    }
}
