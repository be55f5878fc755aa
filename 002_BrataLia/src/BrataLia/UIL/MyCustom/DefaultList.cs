/*
 * Provides a Windows Forms control with two tabs that list the user's own goods postings and truck
 * postings, fetched from a web service and drawn in owner-painted grid rows. The Instance getter
 * builds the single control once, and on every read it clears both grids, resets the cached lists
 * and starts two BackgroundWorker loads. Their completion handlers fill the grids and keep the
 * fetched lists for later lookup. Button presses in the operations column either open a contract
 * dialog or mark a posting finished on the server. Double-clicks open a match dialog, and results
 * reach the host through eRefreshUnreadExist with a string tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BrataLia.COL;

namespace BrataLia.UIL.MyCustom
{
    /// <summary>
    /// The constructor is private, so callers get the control only through Instance, and each of
    /// those reads reloads both lists.
    /// </summary>
    public class DefaultList : UserControl
    {
        #region 界面控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabSelect;
        private System.Windows.Forms.TabPage tpSelectOne;
        private System.Windows.Forms.TabPage tpSelectTwo;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridView dgvSelectGoods;
        private DataGridViewDetailButtonColumn dataGridViewDetailButtonColumn1;
        private DataGridViewDetailButtonColumn dataGridViewDetailButtonColumn2;
        private DataGridViewActionButtonColumn dataGridViewActionButtonColumn1;
        private System.Windows.Forms.DataGridView dgvSelectTruck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel lnkSubmitGoods;
        private System.Windows.Forms.LinkLabel lnkSubmitTruck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Hidden column holding the trimmed posting Id. The mouse-down handler reads it to find
        /// the record in lstGoodsInfo and to call the server, and double-click reads it to open the
        /// match dialog.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        /// <summary>
        /// Holds the counts as "unreadǀreadǀattention". CellPainting draws it, and double-click
        /// checks it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsRecord;
        /// <summary>
        /// Holds "route，descriptionǀdetail". CellPainting draws the two parts on separate lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsDescriptions;
        /// <summary>
        /// Action-button column. Each cell is given both labels joined by the separator, and
        /// DataGridViewActionButtonCell's IsModifyButtonClick / IsDeleteButtonClick tell which one
        /// was pressed.
        /// </summary>
        private DataGridViewActionButtonColumn GoodsOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckDescriptions;
        /// <summary>
        /// Detail-button column with a single label per cell. The truck mouse-down handler tests it
        /// with IsDetailButtonClick.
        /// </summary>
        private DataGridViewDetailButtonColumn TruckOpt;
        /// <summary>
        /// Spinners are shown while a load runs and hidden when the load completes.
        /// </summary>
        private SelveNo.UIL.UserControls.LoadingProgress proWaitGoods;
        private SelveNo.UIL.UserControls.LoadingProgress proWaitTruck;

        /// <summary>
        /// Releases the designer container when it is non-null, then lets the base control dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// On each tab the spinner is added first, so it sits on top. The grid is docked Fill over
        /// the hint labels and publish link, so those show only once a load hides the grid for an
        /// empty list. The paint offsets below assume the row heights set here, 98 px for goods and
        /// 78 px for trucks.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabSelect = new System.Windows.Forms.TabControl();
            this.tpSelectOne = new System.Windows.Forms.TabPage();
            this.dgvSelectGoods = new System.Windows.Forms.DataGridView();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsOpt = new DataGridViewActionButtonColumn();
            this.lnkSubmitGoods = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpSelectTwo = new System.Windows.Forms.TabPage();
            this.dgvSelectTruck = new System.Windows.Forms.DataGridView();
            this.TruckId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckOpt = new DataGridViewDetailButtonColumn();
            this.lnkSubmitTruck = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridViewActionButtonColumn1 = new DataGridViewActionButtonColumn();
            this.dataGridViewDetailButtonColumn1 = new DataGridViewDetailButtonColumn();
            this.dataGridViewDetailButtonColumn2 = new DataGridViewDetailButtonColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.proWaitGoods = new SelveNo.UIL.UserControls.LoadingProgress();
            this.proWaitTruck = new SelveNo.UIL.UserControls.LoadingProgress();
            this.tabSelect.SuspendLayout();
            this.tpSelectOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectGoods)).BeginInit();
            this.tpSelectTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectTruck)).BeginInit();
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
            this.tabSelect.TabIndex = 2;
            this.tabSelect.SelectedIndexChanged += new System.EventHandler(this.tabSelect_SelectedIndexChanged);
            // 
            // tpSelectOne
            // 
            this.tpSelectOne.Controls.Add(this.proWaitGoods);
            this.tpSelectOne.Controls.Add(this.dgvSelectGoods);
            this.tpSelectOne.Controls.Add(this.lnkSubmitGoods);
            this.tpSelectOne.Controls.Add(this.label3);
            this.tpSelectOne.Controls.Add(this.label2);
            this.tpSelectOne.Controls.Add(this.label6);
            this.tpSelectOne.Controls.Add(this.label1);
            this.tpSelectOne.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpSelectOne.Location = new System.Drawing.Point(4, 52);
            this.tpSelectOne.Name = "tpSelectOne";
            this.tpSelectOne.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectOne.Size = new System.Drawing.Size(848, 577);
            this.tpSelectOne.TabIndex = 0;
            this.tpSelectOne.Text = "  有货求车  ";
            this.tpSelectOne.UseVisualStyleBackColor = true;
            // 
            // dgvSelectGoods
            // 
            this.dgvSelectGoods.AllowUserToAddRows = false;
            this.dgvSelectGoods.AllowUserToResizeRows = false;
            this.dgvSelectGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectGoods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectGoods.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectGoods.ColumnHeadersHeight = 30;
            this.dgvSelectGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelectGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsId,
            this.GoodsRecord,
            this.GoodsDescriptions,
            this.GoodsOpt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectGoods.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectGoods.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelectGoods.Location = new System.Drawing.Point(3, 3);
            this.dgvSelectGoods.MultiSelect = false;
            this.dgvSelectGoods.Name = "dgvSelectGoods";
            this.dgvSelectGoods.ReadOnly = true;
            this.dgvSelectGoods.RowHeadersVisible = false;
            this.dgvSelectGoods.RowTemplate.Height = 98;
            this.dgvSelectGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectGoods.ShowCellToolTips = false;
            this.dgvSelectGoods.Size = new System.Drawing.Size(842, 571);
            this.dgvSelectGoods.TabIndex = 4;
            this.dgvSelectGoods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectGoods_CellDoubleClick);
            this.dgvSelectGoods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectGoods_CellMouseDown);
            this.dgvSelectGoods.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelectGoods_CellPainting);
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "id";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Visible = false;
            this.GoodsId.Width = 28;
            // 
            // GoodsRecord
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.GoodsRecord.DefaultCellStyle = dataGridViewCellStyle3;
            this.GoodsRecord.HeaderText = "匹配车源";
            this.GoodsRecord.Name = "GoodsRecord";
            this.GoodsRecord.ReadOnly = true;
            this.GoodsRecord.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GoodsRecord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodsRecord.Width = 90;
            // 
            // GoodsDescriptions
            // 
            this.GoodsDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.GoodsDescriptions.DefaultCellStyle = dataGridViewCellStyle4;
            this.GoodsDescriptions.HeaderText = "我的货源（双击查看匹配车源）";
            this.GoodsDescriptions.Name = "GoodsDescriptions";
            this.GoodsDescriptions.ReadOnly = true;
            this.GoodsDescriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GoodsDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsOpt
            // 
            this.GoodsOpt.HeaderText = "操作";
            this.GoodsOpt.Name = "GoodsOpt";
            this.GoodsOpt.ReadOnly = true;
            this.GoodsOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodsOpt.Width = 120;
            // 
            // lnkSubmitGoods
            // 
            this.lnkSubmitGoods.AutoSize = true;
            this.lnkSubmitGoods.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lnkSubmitGoods.ForeColor = System.Drawing.Color.OrangeRed;
            this.lnkSubmitGoods.LinkColor = System.Drawing.Color.OrangeRed;
            this.lnkSubmitGoods.Location = new System.Drawing.Point(472, 68);
            this.lnkSubmitGoods.Name = "lnkSubmitGoods";
            this.lnkSubmitGoods.Size = new System.Drawing.Size(88, 25);
            this.lnkSubmitGoods.TabIndex = 53;
            this.lnkSubmitGoods.TabStop = true;
            this.lnkSubmitGoods.Text = "马上发布";
            this.lnkSubmitGoods.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSubmitGoods_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(242, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 25);
            this.label3.TabIndex = 52;
            this.label3.Text = "2、已过期、已定车的货源将停止匹配车源";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(242, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 25);
            this.label2.TabIndex = 51;
            this.label2.Text = "1、发布货源，将随时匹配推送新的车源给你";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(242, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 25);
            this.label6.TabIndex = 50;
            this.label6.Text = "温馨提醒：";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(236, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 28);
            this.label1.TabIndex = 49;
            this.label1.Text = "你未发布货源，建议";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tpSelectTwo
            // 
            this.tpSelectTwo.Controls.Add(this.proWaitTruck);
            this.tpSelectTwo.Controls.Add(this.dgvSelectTruck);
            this.tpSelectTwo.Controls.Add(this.lnkSubmitTruck);
            this.tpSelectTwo.Controls.Add(this.label4);
            this.tpSelectTwo.Controls.Add(this.label5);
            this.tpSelectTwo.Controls.Add(this.label7);
            this.tpSelectTwo.Controls.Add(this.label8);
            this.tpSelectTwo.Location = new System.Drawing.Point(4, 52);
            this.tpSelectTwo.Name = "tpSelectTwo";
            this.tpSelectTwo.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectTwo.Size = new System.Drawing.Size(848, 577);
            this.tpSelectTwo.TabIndex = 1;
            this.tpSelectTwo.Text = "  有车求货  ";
            this.tpSelectTwo.UseVisualStyleBackColor = true;
            // 
            // dgvSelectTruck
            // 
            this.dgvSelectTruck.AllowUserToAddRows = false;
            this.dgvSelectTruck.AllowUserToResizeRows = false;
            this.dgvSelectTruck.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectTruck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectTruck.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectTruck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSelectTruck.ColumnHeadersHeight = 30;
            this.dgvSelectTruck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelectTruck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TruckId,
            this.TruckRecord,
            this.TruckDescriptions,
            this.TruckOpt});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectTruck.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSelectTruck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectTruck.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelectTruck.Location = new System.Drawing.Point(3, 3);
            this.dgvSelectTruck.MultiSelect = false;
            this.dgvSelectTruck.Name = "dgvSelectTruck";
            this.dgvSelectTruck.ReadOnly = true;
            this.dgvSelectTruck.RowHeadersVisible = false;
            this.dgvSelectTruck.RowTemplate.Height = 78;
            this.dgvSelectTruck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectTruck.ShowCellToolTips = false;
            this.dgvSelectTruck.Size = new System.Drawing.Size(842, 571);
            this.dgvSelectTruck.TabIndex = 5;
            this.dgvSelectTruck.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectTruck_CellDoubleClick);
            this.dgvSelectTruck.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectTruck_CellMouseDown);
            this.dgvSelectTruck.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelectTruck_CellPainting);
            // 
            // TruckId
            // 
            this.TruckId.HeaderText = "id";
            this.TruckId.Name = "TruckId";
            this.TruckId.ReadOnly = true;
            this.TruckId.Visible = false;
            this.TruckId.Width = 28;
            // 
            // TruckRecord
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.TruckRecord.DefaultCellStyle = dataGridViewCellStyle7;
            this.TruckRecord.HeaderText = "匹配货源";
            this.TruckRecord.Name = "TruckRecord";
            this.TruckRecord.ReadOnly = true;
            this.TruckRecord.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TruckRecord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TruckRecord.Width = 90;
            // 
            // TruckDescriptions
            // 
            this.TruckDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.TruckDescriptions.DefaultCellStyle = dataGridViewCellStyle8;
            this.TruckDescriptions.HeaderText = "我的车源（双击查看匹配货源）";
            this.TruckDescriptions.Name = "TruckDescriptions";
            this.TruckDescriptions.ReadOnly = true;
            this.TruckDescriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TruckDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TruckOpt
            // 
            this.TruckOpt.HeaderText = "操作";
            this.TruckOpt.Name = "TruckOpt";
            this.TruckOpt.ReadOnly = true;
            this.TruckOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckOpt.Width = 120;
            // 
            // lnkSubmitTruck
            // 
            this.lnkSubmitTruck.AutoSize = true;
            this.lnkSubmitTruck.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lnkSubmitTruck.ForeColor = System.Drawing.Color.OrangeRed;
            this.lnkSubmitTruck.LinkColor = System.Drawing.Color.OrangeRed;
            this.lnkSubmitTruck.Location = new System.Drawing.Point(472, 68);
            this.lnkSubmitTruck.Name = "lnkSubmitTruck";
            this.lnkSubmitTruck.Size = new System.Drawing.Size(88, 25);
            this.lnkSubmitTruck.TabIndex = 58;
            this.lnkSubmitTruck.TabStop = true;
            this.lnkSubmitTruck.Text = "马上发布";
            this.lnkSubmitTruck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSubmitTruck_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(242, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(365, 25);
            this.label4.TabIndex = 57;
            this.label4.Text = "2、已过期、已定货的车源将停止匹配货源";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(242, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(384, 25);
            this.label5.TabIndex = 56;
            this.label5.Text = "1、发布车源，将随时匹配推送新的货源给你";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(242, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 25);
            this.label7.TabIndex = 55;
            this.label7.Text = "温馨提醒：";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(224, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(251, 28);
            this.label8.TabIndex = 54;
            this.label8.Text = "你未发布车源，建议";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataGridViewActionButtonColumn1
            // 
            this.dataGridViewActionButtonColumn1.HeaderText = "写合同";
            this.dataGridViewActionButtonColumn1.Name = "dataGridViewActionButtonColumn1";
            this.dataGridViewActionButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDetailButtonColumn1
            // 
            this.dataGridViewDetailButtonColumn1.HeaderText = "写合同";
            this.dataGridViewDetailButtonColumn1.Name = "dataGridViewDetailButtonColumn1";
            this.dataGridViewDetailButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDetailButtonColumn1.Width = 70;
            // 
            // dataGridViewDetailButtonColumn2
            // 
            this.dataGridViewDetailButtonColumn2.HeaderText = "已定车";
            this.dataGridViewDetailButtonColumn2.Name = "dataGridViewDetailButtonColumn2";
            this.dataGridViewDetailButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDetailButtonColumn2.Width = 70;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "写合同";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Width = 70;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "已定车";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Width = 70;
            // 
            // proWaitGoods
            // 
            this.proWaitGoods.Location = new System.Drawing.Point(360, 224);
            this.proWaitGoods.Name = "proWaitGoods";
            this.proWaitGoods.RingThickness = 16;
            this.proWaitGoods.Size = new System.Drawing.Size(128, 128);
            this.proWaitGoods.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWaitGoods.TabIndex = 54;
            this.proWaitGoods.Text = "loadingProgress1";
            this.proWaitGoods.Visible = false;
            // 
            // proWaitTruck
            // 
            this.proWaitTruck.Location = new System.Drawing.Point(360, 224);
            this.proWaitTruck.Name = "proWaitTruck";
            this.proWaitTruck.RingThickness = 16;
            this.proWaitTruck.Size = new System.Drawing.Size(128, 128);
            this.proWaitTruck.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWaitTruck.TabIndex = 59;
            this.proWaitTruck.Text = "loadingProgress1";
            this.proWaitTruck.Visible = false;
            // 
            // DefaultList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.tabSelect);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DefaultList";
            this.Size = new System.Drawing.Size(856, 633);
            this.tabSelect.ResumeLayout(false);
            this.tpSelectOne.ResumeLayout(false);
            this.tpSelectOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectGoods)).EndInit();
            this.tpSelectTwo.ResumeLayout(false);
            this.tpSelectTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectTruck)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 单例实现（注意：如果是在独立线程程中使用它，请初始化时候用同步的方法）
        /// <summary>
        /// Created on the first read of Instance and then reused.
        /// </summary>
        private static DefaultList instance;

        /// <summary>
        /// Tags sent are "RefreshUnreadExist" after a match dialog closes, and "LoadMySubmitGoods"
        /// or "LoadMySubmitTruck" from the publish links.
        /// </summary>
        public event refreshUnreadExist eRefreshUnreadExist;//用户操作撮合提醒小图标刷新委托
        /// <summary>
        /// sType carries the tag the host switches on.
        /// </summary>
        public delegate void refreshUnreadExist(object sender, EventArgs e, string sType);

        #region 单一实例程序
        /// <summary>
        /// 单一实例程序
        /// </summary>
        public static DefaultList Instance
        {
            // Every read repeats the reset and both loads, not just the first one. Reading
            // Instance twice therefore starts four workers, and the later completions redraw the
            // grids again.
            get
            {
                if (instance == null)
                {
                    instance = new DefaultList();
                }
                // Clearing first keeps old rows from showing while the new fetch runs.
                instance.ClearFrm();


                // Fresh empty lists make a button press before the load completes return early
                // instead of matching stale records.
                instance.lstGoodsInfo = new List<ColGoodsInfo>();
                instance.lstTruckInfo = new List<ColTruckInfo>();

                // Both loads start together and finish independently, in either order.
                instance.lwSelectMyGoods();
                instance.lwSelectMyTruck();

                return instance;
            }
        }

        private DefaultList()
        {
            this.InitializeComponent();
            // The control fills whatever container the host places it in.
            this.Dock = DockStyle.Fill;
        }
        #endregion

        /// <summary>
        /// Hides the spinners and drops all rows. It does not change grid visibility, so a grid
        /// hidden by an earlier empty result stays hidden until a load returns rows.
        /// </summary>
        private void ClearFrm()
        {
            try
            {
                proWaitGoods.Visible = false;
                proWaitTruck.Visible = false;

                dgvSelectGoods.Rows.Clear();
                dgvSelectTruck.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region 切换显示
        private void tabSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tabSelect.SelectedTab.Name)
                {
                    case ("tpSelectOne"):

                        break;

                    case ("tpSelectTwo"):

                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 当前货源、车源
        /// <summary>
        /// The last lists returned by the service. They stay empty until the matching load
        /// completes with a non-null result while the control has a parent.
        /// </summary>
        List<ColGoodsInfo> lstGoodsInfo;
        List<ColTruckInfo> lstTruckInfo;

        #region 有货求车
        /// <summary>
        /// Shows the spinner and returns at once. A new BackgroundWorker is made on every call, and
        /// its completion handler runs back on the UI thread that started it.
        /// </summary>
        private void lwSelectMyGoods()
        {
            try
            {
                proWaitGoods.Start();
                proWaitGoods.Visible = true;

                System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_cmdSelectMyGoods);
                bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_exeSelectMyGoods);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no controls. Only the service result leaves
        /// this method, through e.Result.
        /// </summary>
        private void bw_cmdSelectMyGoods(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // An exception is handed on: the completed handler's read of e.Result then fails
                // and reports the network message.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetMyGoods();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The spinner is stopped before any early return, so it is hidden on every path.
        /// </summary>
        private void bw_exeSelectMyGoods(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                proWaitGoods.Stop();
                proWaitGoods.Visible = false;

                // A null result leaves the grid as ClearFrm left it.
                if (e.Result == null)
                {
                    return;
                }
                // If the control has been removed from its host, the result is dropped and
                // lstGoodsInfo keeps the empty list from Instance.
                if (this.Parent == null)
                {
                    return;
                }

                // Assumes the service returns List<ColGoodsInfo>. A different type throws and ends
                // in the network-failure message.
                lstGoodsInfo = (List<ColGoodsInfo>)e.Result;
                dgvSelectGoods.Rows.Clear();

                // An empty list hides the grid, which reveals the hint labels and the publish link
                // underneath.
                if (lstGoodsInfo.Count == 0)
                {
                    dgvSelectGoods.Visible = false;
                    return;
                }

                dgvSelectGoods.Visible = true;
                foreach (ColGoodsInfo cgi in lstGoodsInfo)
                {
                    // Count cell text is "unreadǀreadǀattention", e.g. "3ǀ5ǀ1". The separator is
                    // 'ǀ' (U+01C0), not the ASCII bar; painting and double-click split on the same
                    // character.
                    string sNum = string.Format("{0}ǀ{1}ǀ{2}", cgi.Unread_num.Trim(), cgi.Readed_num.Trim(), cgi.Attention_num.Trim());

                    // Text before the first 'ǀ' becomes the title line and the next part becomes
                    // the detail line. For example, "A → B，desc" becomes the title and
                    // "车程：120公里(2小时) … time" becomes the detail.
                    string sFd = string.Format("{0} → {1}，{2}ǀ车程：{3}公里({4}小时)      可装车时间：{5} {6}",
                        cgi.Go_region.Trim(), cgi.To_region.Trim(), cgi.Descriptions.Trim(), cgi.Distance.Trim(), cgi.Duration.Trim(),
                        LanmeLor.ModuleBLL.ConvertDateStr(cgi.Go_time.Trim()), cgi.Go_time_description.Trim());

                    // Values follow the column order given to AddRange: Id, counts, description,
                    // button labels.
                    string[] strAdd = { cgi.Id.Trim(), sNum, sFd, "写合同ǀ已定车" };
                    dgvSelectGoods.Rows.Add(strAdd);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("联网失败，请检查你的网络");
            }
        }
        #endregion

        #region 有车求货
        /// <summary>
        /// Same flow as lwSelectMyGoods, but for truck postings, using the truck spinner and grid.
        /// </summary>
        private void lwSelectMyTruck()
        {
            try
            {
                proWaitTruck.Start();
                proWaitTruck.Visible = true;

                System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_cmdSelectMyTruck);
                bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_exeSelectMyTruck);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any service exception passes on to the completion handler, in the same way as in the
        /// goods worker.
        /// </summary>
        private void bw_cmdSelectMyTruck(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetMyTruck();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors bw_exeSelectMyGoods. It stops the spinner, ignores null results or a detached
        /// control, and hides the grid for an empty list.
        /// </summary>
        private void bw_exeSelectMyTruck(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                proWaitTruck.Stop();
                proWaitTruck.Visible = false;

                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }

                lstTruckInfo = (List<ColTruckInfo>)e.Result;
                dgvSelectTruck.Rows.Clear();

                if (lstTruckInfo.Count == 0)
                {
                    dgvSelectTruck.Visible = false;
                    return;
                }

                dgvSelectTruck.Visible = true;
                foreach (ColTruckInfo cti in lstTruckInfo)
                {
                    string sNum = string.Format("{0}ǀ{1}ǀ{2}", cti.Unread_num.Trim(), cti.Readed_num.Trim(), cti.Attention_num.Trim());

                    // Truck rows carry no distance or duration. The detail part after 'ǀ' is only
                    // the loading time.
                    string sFd = string.Format("{0} → {1}，{2}ǀ可装货时间：{3} {4}",
                        cti.Go_region.Trim(), cti.To_region.Trim(), cti.Descriptions.Trim(),
                        LanmeLor.ModuleBLL.ConvertDateStr(cti.Go_time.Trim()), cti.Go_time_description.Trim());

                    // A single label, because truck rows offer only the finish button.
                    string[] strAdd = { cti.Id.Trim(), sNum, sFd, "已定货" };
                    dgvSelectTruck.Rows.Add(strAdd);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("联网失败，请检查你的网络");
            }
        }
        #endregion
        #endregion

        #region 当前货源、车源
        #region 有货求车菜单
        /// <summary>
        /// 自绘单元格内容
        /// </summary>
        private void dgvSelectGoods_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row index -1 is the header row and column index -1 is the row-header column. Both
            // are left to default painting.
            if (e.RowIndex < 0 || e.RowIndex >= dgvSelectGoods.Rows.Count || e.ColumnIndex == -1)
                return;// 不处理表头
            // Returning before e.Handled is set lets the button column's own cell paint its
            // buttons.
            if (e.ColumnIndex == GoodsOpt.Index)
                return;// 按钮列自己绘制按钮
            Rectangle rectangle = e.CellBounds;
            Font fontTitle = new Font("微软雅黑", 15, FontStyle.Regular);
            Font fontBase = new Font("微软雅黑", 12, FontStyle.Regular);
            Font fontNormal = new Font("微软雅黑", 14, FontStyle.Regular);
            // The plain background is painted first. The selected overlay is added below only when
            // the cell is selected and shown.
            e.PaintBackground(e.ClipBounds, false);//将背景色和选中后的呈现效果画上去
            // The selected background is painted when the state holds Selected, Displayed and
            // Visible, whatever other flags (ReadOnly, Resizable) come with them.
            if ((e.State & (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible))
                e.PaintBackground(e.ClipBounds, true);

            // "未读" and the unread number are drawn at the same point. Leading spaces push the
            // number past the label so it appears in orange after it. The read count goes 25 px
            // lower. Only the first two parts are drawn; the third is used only by the
            // double-click check.
            if (e.ColumnIndex == GoodsRecord.Index)
            {
                string[] count = e.Value.ToString().Split('ǀ');
                e.Graphics.DrawString(string.Format("未读   "), fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 25);
                e.Graphics.DrawString(string.Format("         {0}", count[0].Trim()), fontBase, Brushes.OrangeRed, rectangle.X + 10, rectangle.Y + 25);
                e.Graphics.DrawString(string.Format("已读  {0} ", count[1].Trim()), fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 50);
            }
            else if (e.ColumnIndex == GoodsDescriptions.Index)
            {
                // Title in 15 pt at +20 px, detail in 12 pt at +55 px. Both lines fit inside the
                // 98 px row.
                string[] info = e.Value.ToString().Split('ǀ');
                e.Graphics.DrawString(info[0], fontTitle, Brushes.DarkSlateGray, rectangle.X + 10, rectangle.Y + 20);
                e.Graphics.DrawString(info[1], fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 55);
            }

            // Set for every non-button cell that reaches here, so the grid never draws the raw
            // separator text itself.
            e.Handled = true;//绘制完成后，这个cell将不被系统重绘了  
            // The fonts are created and released on each paint call, so no font objects are kept
            // between paints.
            fontTitle.Dispose();
            fontBase.Dispose();
            fontNormal.Dispose();
        }

        /// <summary>
        /// Button hit-testing is done on mouse-down by the cell type's static helpers, not through
        /// CellClick.
        /// </summary>
        void dgvSelectGoods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (DataGridViewActionButtonCell.IsModifyButtonClick(sender, e))
                {
                    // The Id comes from the hidden column of the pressed row.
                    string sGoodsId = dgvSelectGoods["GoodsId", e.RowIndex].Value.ToString();
                    // Both checks stop the press while no load result has been stored yet.
                    if (lstGoodsInfo == null)
                    {
                        return;
                    }
                    if (lstGoodsInfo.Count == 0)
                    {
                        return;
                    }

                    // Rows and records are matched on trimmed Id. Both sides were trimmed when the
                    // row was built.
                    ColGoodsInfo cgi = new ColGoodsInfo();
                    foreach (ColGoodsInfo cgi1 in lstGoodsInfo)
                    {
                        if (cgi1.Id.Trim().Equals(sGoodsId))
                        {
                            cgi = cgi1;
                            break;
                        }
                    }
                    if (cgi == null)
                    {
                        return;
                    }

                    // Builds a new contract from the matched goods record. Route, ids, volume,
                    // load and time are copied, the second party is "0", the amounts are empty,
                    // and fixed payment-method texts are used.
                    ColContract coc = new ColContract();
                    coc.Action = "create";
                    coc.User_id_1 = cgi.User_id.Trim();
                    coc.User_id_2 = "0";

                    coc.Go_province_id = cgi.Go_province_id.Trim();
                    coc.Go_city_id = cgi.Go_city_id.Trim();
                    coc.Go_county_id = cgi.Go_county_id.Trim();

                    coc.To_province_id = cgi.To_province_id.Trim();
                    coc.To_city_id = cgi.To_city_id.Trim();
                    coc.To_county_id = cgi.To_county_id.Trim();

                    coc.Goods_id = cgi.Id.Trim();
                    coc.Settings_sub_id = cgi.Settings_sub_id.Trim();

                    coc.Volume = cgi.Volume.Trim();
                    coc.Load = cgi.Load.Trim();

                    coc.Go_time = cgi.Go_time.Trim();
                    coc.Go_street = cgi.Go_street.Trim();
                    coc.To_street = cgi.To_street.Trim();

                    coc.Contract_description = cgi.Descriptions.Trim();

                    coc.Total = "";
                    coc.T_method = "货到付运费";
                    coc.Agency_fee = "";
                    coc.A_method = "手机支付中介费";
                    coc.Contract_description1 = "";
                    coc.Premium = "";

                    // LoadNewControl is called before the shared dialog instance is fetched and
                    // shown modally. The handler waits here until that dialog closes.
                    frmContract.LoadNewControl("Select", coc, null, null, null, null, null);
                    frmContract fc = frmContract.Instance;
                    fc.ShowDialog();
                }
                else if (DataGridViewActionButtonCell.IsDeleteButtonClick(sender, e))
                {
                    // Finish branch. It asks for confirmation using the title part of the
                    // description.
                    string sGoodsId = dgvSelectGoods["GoodsId", e.RowIndex].Value.ToString();

                    frmShowMsg fsm = new frmShowMsg(string.Format("{0}\n这票货是否已定好车了？",
                        dgvSelectGoods["GoodsDescriptions", e.RowIndex].Value.ToString().Split('ǀ')[0].Trim()), false);
                    // The server call runs synchronously on the UI thread after OK. Cancel changes
                    // nothing.
                    if (fsm.ShowDialog() == DialogResult.OK)
                    {
                        // The row is removed only when the server reports success. lstGoodsInfo
                        // keeps the entry. Mono's grid still raises CellClick for the pressed row
                        // once this handler returns, so the row goes after that.
                        bool bState = LanmeLor.BLLhuoyunHttps.cmdSetGoodsEnd(sGoodsId);
                        if (bState)
                        {
                            this.BeginInvoke(new MethodInvoker(delegate { dgvSelectGoods.Rows.RemoveAt(e.RowIndex); }));
                        }
                    }
                    // The confirmation dialog is disposed whatever the answer.
                    fsm.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the match dialog for a goods row. Any cell of the row triggers it.
        /// </summary>
        void dgvSelectGoods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelectGoods.Rows.Count || e.ColumnIndex == -1) { return; } // 不处理表头

                string sRecord = dgvSelectGoods["GoodsRecord", e.RowIndex].Value.ToString();
                string[] sR = sRecord.Split('ǀ');
                // Fewer than three parts means the cell lacks a counts string, so no dialog is
                // opened.
                if (sR.Length < 3)
                {
                    MessageBox.Show("数据有误");
                    return;
                }
                // "0ǀ0ǀ0" shows the no-match notice instead of the dialog. For example, "3ǀ5ǀ1"
                // goes on to the dialog.
                if (sR[0].Trim().Equals("0") && sR[1].Trim().Equals("0") && sR[2].Trim().Equals("0"))
                {
                    frmShowMsg fs = new frmShowMsg("暂无匹配车源，若有新的匹配车源将推送到你手机，请打开网络留意查收。", true);
                    fs.ShowDialog();
                    return;
                }
                // The shared match dialog gets its mode, the current counts and the Id before
                // ShowDialog. It can hand back new counts in sGoodsAllNum.
                frmCustomMate fCustom = frmCustomMate.Instance;
                fCustom.sOpenFrmName = "goods";
                fCustom.sGoodsAllNum = dgvSelectGoods["GoodsRecord", e.RowIndex].Value.ToString();
                fCustom.sId = dgvSelectGoods["GoodsId", e.RowIndex].Value.ToString();
                fCustom.ShowDialog();

                // A non-null value replaces the counts, and the next repaint shows them. Null
                // keeps the old counts.
                if (fCustom.sGoodsAllNum != null) { dgvSelectGoods["GoodsRecord", e.RowIndex].Value = fCustom.sGoodsAllNum; }

                // The host is told to refresh its unread indicator after the dialog closes,
                // whether or not the counts changed.
                if (eRefreshUnreadExist != null)
                {
                    eRefreshUnreadExist(sender, new EventArgs(), "RefreshUnreadExist");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 有车求货菜单
        /// <summary>
        /// 自绘单元格内容
        /// </summary>
        private void dgvSelectTruck_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same guards as the goods painter. The button column paints itself.
            if (e.RowIndex < 0 || e.RowIndex >= dgvSelectTruck.Rows.Count || e.ColumnIndex == -1)
                return;// 不处理表头
            if (e.ColumnIndex == TruckOpt.Index)
                return;// 按钮列自己绘制按钮
            Rectangle rectangle = e.CellBounds;
            Font fontTitle = new Font("微软雅黑", 15, FontStyle.Regular);
            Font fontBase = new Font("微软雅黑", 12, FontStyle.Regular);
            Font fontNormal = new Font("微软雅黑", 14, FontStyle.Regular);
            e.PaintBackground(e.ClipBounds, false);//将背景色和选中后的呈现效果画上去
            if ((e.State & (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible))
                e.PaintBackground(e.ClipBounds, true);

            // Same layout as the goods counts, moved up by 10 px to fit the 78 px truck rows.
            if (e.ColumnIndex == TruckRecord.Index)
            {
                string[] count = e.Value.ToString().Split('ǀ');
                e.Graphics.DrawString(string.Format("未读   "), fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 15);
                e.Graphics.DrawString(string.Format("         {0}", count[0].Trim()), fontBase, Brushes.OrangeRed, rectangle.X + 10, rectangle.Y + 15);
                e.Graphics.DrawString(string.Format("已读  {0} ", count[1].Trim()), fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 40);
            }
            else if (e.ColumnIndex == TruckDescriptions.Index)
            {
                // Title at +10 px and detail at +45 px for the shorter truck rows.
                string[] info = e.Value.ToString().Split('ǀ');
                e.Graphics.DrawString(info[0], fontTitle, Brushes.DarkSlateGray, rectangle.X + 10, rectangle.Y + 10);
                e.Graphics.DrawString(info[1], fontBase, Brushes.DimGray, rectangle.X + 10, rectangle.Y + 45);
            }

            e.Handled = true;//绘制完成后，这个cell将不被系统重绘了  
            fontTitle.Dispose();
            fontBase.Dispose();
            fontNormal.Dispose();
        }

        /// <summary>
        /// Truck rows have only the finish button, so no contract path exists here.
        /// </summary>
        void dgvSelectTruck_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (DataGridViewDetailButtonCell.IsDetailButtonClick(sender, e))
                {
                    // Id of the pressed row, sent to the server if the user confirms.
                    string sTruckId = dgvSelectTruck["TruckId", e.RowIndex].Value.ToString();

                    frmShowMsg fsm = new frmShowMsg(string.Format("{0}\n这辆车是否已定好货了？",
                        dgvSelectTruck["TruckDescriptions", e.RowIndex].Value.ToString().Split('ǀ')[0].Trim()), false);
                    // Confirm, then call the server synchronously. Cancel or a failed call leaves
                    // the row in place.
                    if (fsm.ShowDialog() == DialogResult.OK)
                    {
                        bool bState = LanmeLor.BLLhuoyunHttps.cmdSetTruckEnd(sTruckId);
                        if (bState)
                        {
                            // The row is removed only on server success, after the grid's own
                            // CellClick as above. lstTruckInfo keeps the entry.
                            this.BeginInvoke(new MethodInvoker(delegate { dgvSelectTruck.Rows.RemoveAt(e.RowIndex); }));
                        }
                    }
                    // The confirmation dialog is disposed whatever the answer.
                    fsm.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the goods double-click, using mode "truck" and sTruckAllNum.
        /// </summary>
        void dgvSelectTruck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelectTruck.Rows.Count || e.ColumnIndex == -1) { return; } // 不处理表头

                string sRecord = dgvSelectTruck["TruckRecord", e.RowIndex].Value.ToString();
                string[] sR = sRecord.Split('ǀ');
                // Fewer than three parts means the cell lacks a counts string.
                if (sR.Length < 3)
                {
                    MessageBox.Show("数据有误");
                    return;
                }
                // All three counts zero shows the no-match notice and skips the dialog.
                if (sR[0].Trim().Equals("0") && sR[1].Trim().Equals("0") && sR[2].Trim().Equals("0"))
                {
                    frmShowMsg fs = new frmShowMsg("暂无匹配货源，若有新的匹配货源将推送到你手机，请打开网络留意查收。", true);
                    fs.ShowDialog();
                    return;
                }

                frmCustomMate fCustom = frmCustomMate.Instance;
                fCustom.sOpenFrmName = "truck";
                fCustom.sTruckAllNum = dgvSelectTruck["TruckRecord", e.RowIndex].Value.ToString();
                fCustom.sId = dgvSelectTruck["TruckId", e.RowIndex].Value.ToString();
                fCustom.ShowDialog();

                // Only a non-null value from the dialog replaces the displayed counts.
                if (fCustom.sTruckAllNum != null) { dgvSelectTruck["TruckRecord", e.RowIndex].Value = fCustom.sTruckAllNum; }

                if (eRefreshUnreadExist != null)
                {
                    eRefreshUnreadExist(sender, new EventArgs(), "RefreshUnreadExist");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

        #region 我已发布货源  我已发布车源
        #region 我已发布货源
        /// <summary>
        /// The link is reachable only when the grid is hidden for an empty list. It opens nothing
        /// itself and asks the host through the event tag.
        /// </summary>
        private void lnkSubmitGoods_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (eRefreshUnreadExist != null)
                {
                    eRefreshUnreadExist(sender, new EventArgs(), "LoadMySubmitGoods");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 我已发布车源
        /// <summary>
        /// Truck counterpart of the goods link. It sends the "LoadMySubmitTruck" tag to the host.
        /// </summary>
        private void lnkSubmitTruck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (eRefreshUnreadExist != null)
                {
                    eRefreshUnreadExist(sender, new EventArgs(), "LoadMySubmitTruck");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
