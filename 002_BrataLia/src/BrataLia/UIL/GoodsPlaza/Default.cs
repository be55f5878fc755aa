/*
 * Shows goods in a grid filtered by a loading place and an unloading place, and fills it in three
 * ways on BackgroundWorker threads: a full load that replaces the rows, a timed refresh that
 * inserts newer rows at the top, and a fetch of older goods that appends rows when the last row
 * scrolls into view. All three workers read the filter ids and the id bounds from static fields of
 * LanmeLor.UserData. The scroll, timer and picker handlers therefore copy the two picker
 * selections into those fields before starting a worker. The completion handlers move iGoodsMaxId
 * to the first id of a full load or refresh, and iGoodsMinId to the last id of a full load or
 * older-goods fetch. The control is one shared instance: reading Instance empties the grid, fills
 * the province lists once, starts a full load and turns the timer on, and only the latest full
 * load may fill the grid.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelveNo.UIL.UserControls;
using BrataLia.UIL.UserControls;

namespace BrataLia.UIL.GoodsPlaza
{
    /// <summary>
    /// Only Instance can create this control, because the constructor is private.
    /// </summary>
    public class Default : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label2;
        private ctrPanel pnUp;
        private ctrPanel pnMiddle;
        /// <summary>
        /// Its hidden Id column holds each goods id, which a double-click passes to the details
        /// dialog.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSelect;
        private System.Windows.Forms.Timer timRefresh;
        private BrataLia.UIL.UserControls.nCmbSelectCity cmbGoodsTo;
        private BrataLia.UIL.UserControls.nCmbSelectCity cmbGoodsGo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descriptions;
        private SelveNo.UIL.UserControls.LoadingProgress proWait;

        // 单态
        private static Default instance;
        /// <summary>
        /// Stays false until BindCmb has filled both pickers, so picker events raised while
        /// lgLoadProv runs start no load.
        /// </summary>
        private bool bFrmComplete;
        /// <summary>
        /// Counts timer ticks since the last list activity; each start and completion of a load,
        /// refresh or older-goods fetch puts it back to 0.
        /// </summary>
        private int iRefreshTime;   // 设置刷新时间：秒
        private DataGridViewRow mRowMoreAsked;   // the last row when older goods were last asked for
        /// <summary>
        /// Compared by reference in bw_exeSelectGoodsList; refresh and older-goods workers are
        /// never recorded here.
        /// </summary>
        private BackgroundWorker mBwSelect;      // the latest full load: an older one finishing later is dropped

        /// <summary>
        /// Disposes the components container, which owns timRefresh, and then lets the base control
        /// dispose its child controls.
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
        /// pnUp is docked at the top and holds the two city pickers with their labels. pnMiddle
        /// fills the rest with the read-only grid and the hidden loading ring. pnMiddle is added to
        /// Controls before pnUp, so pnUp docks first and pnMiddle fills only the space left over.
        /// The grid allows a single full-row selection, hides its Id column and row headers, and
        /// wires Scroll and CellDoubleClick; the timer ticks once a second.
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
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnMiddle = new ctrPanel();
            this.proWait = new SelveNo.UIL.UserControls.LoadingProgress();
            this.dgvSelect = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnUp = new ctrPanel();
            this.cmbGoodsTo = new BrataLia.UIL.UserControls.nCmbSelectCity();
            this.cmbGoodsGo = new BrataLia.UIL.UserControls.nCmbSelectCity();
            this.label35 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.pnUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 1000;
            this.timRefresh.Tick += new System.EventHandler(this.timRefresh_Tick);
            // 
            // pnMiddle
            // 
            this.pnMiddle.Controls.Add(this.proWait);
            this.pnMiddle.Controls.Add(this.dgvSelect);
            this.pnMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiddle.Location = new System.Drawing.Point(0, 56);
            this.pnMiddle.Name = "pnMiddle";
            this.pnMiddle.Size = new System.Drawing.Size(856, 577);
            this.pnMiddle.TabIndex = 14;
            // 
            // proWait
            // 
            this.proWait.Location = new System.Drawing.Point(364, 224);
            this.proWait.Name = "proWait";
            this.proWait.RingThickness = 16;
            this.proWait.Size = new System.Drawing.Size(128, 128);
            this.proWait.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWait.TabIndex = 4;
            this.proWait.Text = "loadingProgress1";
            this.proWait.Visible = false;
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelect.ColumnHeadersHeight = 30;
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.GoRegion,
            this.ToRegion,
            this.Descriptions});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelect.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelect.Location = new System.Drawing.Point(0, 0);
            this.dgvSelect.MultiSelect = false;
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.RowTemplate.Height = 60;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new System.Drawing.Size(856, 577);
            this.dgvSelect.TabIndex = 3;
            this.dgvSelect.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvSelect_Scroll);
            this.dgvSelect.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellDoubleClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 28;
            // 
            // GoRegion
            // 
            this.GoRegion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.GoRegion.DefaultCellStyle = dataGridViewCellStyle4;
            this.GoRegion.HeaderText = " 装货地 ";
            this.GoRegion.Name = "GoRegion";
            this.GoRegion.ReadOnly = true;
            this.GoRegion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GoRegion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoRegion.ToolTipText = "双击可查看详情及发布者信息";
            this.GoRegion.Width = 74;
            // 
            // ToRegion
            // 
            this.ToRegion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.ForestGreen;
            this.ToRegion.DefaultCellStyle = dataGridViewCellStyle5;
            this.ToRegion.HeaderText = " 卸货地 ";
            this.ToRegion.Name = "ToRegion";
            this.ToRegion.ReadOnly = true;
            this.ToRegion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ToRegion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ToRegion.ToolTipText = "双击可查看详情及发布者信息";
            this.ToRegion.Width = 74;
            // 
            // Descriptions
            // 
            this.Descriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Descriptions.DefaultCellStyle = dataGridViewCellStyle6;
            this.Descriptions.HeaderText = "货源描述（双击查看）";
            this.Descriptions.Name = "Descriptions";
            this.Descriptions.ReadOnly = true;
            this.Descriptions.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Descriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Descriptions.ToolTipText = "双击可查看详情及发布者信息";
            // 
            // pnUp
            // 
            this.pnUp.Controls.Add(this.cmbGoodsTo);
            this.pnUp.Controls.Add(this.cmbGoodsGo);
            this.pnUp.Controls.Add(this.label35);
            this.pnUp.Controls.Add(this.label2);
            this.pnUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnUp.Location = new System.Drawing.Point(0, 0);
            this.pnUp.Name = "pnUp";
            this.pnUp.Size = new System.Drawing.Size(856, 56);
            this.pnUp.TabIndex = 13;
            // 
            // cmbGoodsTo
            // 
            this.cmbGoodsTo.BackColor = System.Drawing.Color.White;
            this.cmbGoodsTo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGoodsTo.Location = new System.Drawing.Point(476, 8);
            this.cmbGoodsTo.Name = "cmbGoodsTo";
            this.cmbGoodsTo.nCityLoadType = true;
            this.cmbGoodsTo.Padding = new System.Windows.Forms.Padding(1);
            this.cmbGoodsTo.Size = new System.Drawing.Size(233, 38);
            this.cmbGoodsTo.TabIndex = 12;
            // 
            // cmbGoodsGo
            // 
            this.cmbGoodsGo.BackColor = System.Drawing.Color.White;
            this.cmbGoodsGo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGoodsGo.Location = new System.Drawing.Point(76, 8);
            this.cmbGoodsGo.Name = "cmbGoodsGo";
            this.cmbGoodsGo.nCityLoadType = true;
            this.cmbGoodsGo.Padding = new System.Windows.Forms.Padding(1);
            this.cmbGoodsGo.Size = new System.Drawing.Size(233, 38);
            this.cmbGoodsGo.TabIndex = 11;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(12, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 21);
            this.label35.TabIndex = 10;
            this.label35.Text = "装货地";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(412, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "卸货地";
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.pnMiddle);
            this.Controls.Add(this.pnUp);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.pnMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.pnUp.ResumeLayout(false);
            this.pnUp.PerformLayout();
            this.ResumeLayout(false);
        }
    
        /// <summary>
        /// 属性 Instance
        /// </summary>
        public static Default Instance
        {
            // Every read resets the control, not only the first one, so two reads start two full
            // loads and only the later one fills the grid. The load uses the filter ids already
            // stored in LanmeLor.UserData, not the pickers' current selection.
            get
            {
                if (instance == null)
                {
                    instance = new Default();
                }
                instance.ClearFrm();
                instance.BindCmb();
                instance.lwSelectGoodsList();
                instance.timRefresh.Enabled = true;
                return instance;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private Default()
        {
            // InitializeComponent must run first, because it creates the pickers whose events are
            // subscribed next.
            this.InitializeComponent();
            this.cmbGoodsGo.UserCmbSelectedIndexChanged += new nCmbSelectCity.CmbSelectedIndexChanged(cmbGoodsGo_SelectedIndexChanged);
            this.cmbGoodsTo.UserCmbSelectedIndexChanged += new nCmbSelectCity.CmbSelectedIndexChanged(cmbGoodsTo_SelectedIndexChanged);
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The rows removed here are never reused, so new rows no longer match mRowMoreAsked and
        /// the scroll check can pass again once they are shown.
        /// </summary>
        private void ClearFrm()  // frm初始化
        {
            try
            {
                proWait.Visible = false;
                this.dgvSelect.Rows.Clear();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void BindCmb() // 装货地 卸货地 加载城市
        {
            // lgLoadProv runs only while a picker has no provinces, so later reads of Instance
            // keep the provinces and selections already there.
            if (cmbGoodsGo.lgGetProvItemsCount() == 0)
            {
                cmbGoodsGo.lgLoadProv();
            }
            if (cmbGoodsTo.lgGetProvItemsCount() == 0)
            {
                cmbGoodsTo.lgLoadProv();
            }
            this.bFrmComplete = true;
        }

        private void timRefresh_Tick(object sender, EventArgs e)//刷新
        {
            try
            {
                // A control taken off its container stops its own timer; the Instance getter turns
                // it back on.
                if (this.Parent == null)
                {
                    timRefresh.Enabled = false;
                    return;
                }

                // With iRefreshTimeMax at 30, ticks 1 to 30 return here, and tick 31, about 31
                // seconds after the last reset, starts a refresh.
                iRefreshTime++;
                if (iRefreshTime <= LanmeLor.UserData.iRefreshTimeMax)
                {
                    return;
                }

                iRefreshTime = 0;
                // The refresh worker reads the filter from these fields, so the picker selections
                // are copied there first.
                LanmeLor.UserData.sGoodsCurGoId = cmbGoodsGo.lgGetSelectId().Trim();
                LanmeLor.UserData.sGoodsCurToId = cmbGoodsTo.lgGetSelectId().Trim();
                this.lwRefreshGoodsList();
                return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // 列表控件事件
        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips header clicks (row -1), row-header clicks (column -1) and rows outside the
                // grid.
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelect.Rows.Count || e.ColumnIndex == -1)
                {
                    return;
                }

                // The id is read from CurrentRow; a row whose Id cell holds DBNull or an empty
                // string opens nothing.
                if (dgvSelect.CurrentRow == null)
                {
                    return;
                }
                // 获取用户id
                if (dgvSelect.CurrentRow.Cells["Id"].Value is DBNull)
                {
                    return;
                }

                if (dgvSelect.CurrentRow.Cells["Id"].Value.ToString().Length == 0)
                {
                    return;
                }

                // 货物详情
                frmGoodsInfo.sGoodsId = dgvSelect.CurrentRow.Cells["Id"].Value.ToString();
                // The goods id and a truck id of "-1" go into static fields of frmGoodsInfo before
                // its Instance is read and shown as a modal dialog.
                frmGoodsInfo.sTruckId = "-1";
                frmGoodsInfo ofrm = frmGoodsInfo.Instance;
                ofrm.ShowDialog();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvSelect_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The older goods are asked for once each time a new last row comes into view,
                // whatever orientation and values the scroll carries (Mono's grid reports every
                // scroll as horizontal, in pixels, raises it several times, and marks rows
                // displayed only when it paints them: Update paints the scrolled grid first).
                dgvSelect.Update();
                DataGridViewRow mRowLast = dgvSelect.Rows.Count > 0 ? dgvSelect.Rows[dgvSelect.Rows.Count - 1] : null;
                // Only a last row that has not been asked for yet triggers a fetch, so repeated
                // Scroll events for the same view ask only once.
                if (mRowLast != null && mRowLast.Displayed && mRowLast != mRowMoreAsked)
                {
                    // Recorded before the fetch starts, so Scroll events raised while it runs
                    // start no second fetch; a failed fetch clears it again.
                    mRowMoreAsked = mRowLast;
                    LanmeLor.UserData.sGoodsCurGoId = cmbGoodsGo.lgGetSelectId().Trim();
                    LanmeLor.UserData.sGoodsCurToId = cmbGoodsTo.lgGetSelectId().Trim();
                    lwGetMoreGoodsList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        //异步获取货物列表
        private void lwSelectGoodsList()
        {
            // Shows and starts the ring, then runs a full load; storing the worker in mBwSelect
            // before RunWorkerAsync marks it as the latest, so the completion of any earlier full
            // load is dropped.
            try
            {
                iRefreshTime = 0;
                proWait.Start();
                proWait.Visible = true;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdSelectGoodsList);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeSelectGoodsList);
                bw.WorkerReportsProgress = false;
                mBwSelect = bw;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes "0" for both id bounds, where a refresh passes iGoodsMaxId and an older-goods
        /// fetch passes iGoodsMinId, with iPageCount as the count. Rethrowing hands the error to
        /// the completion handler, where reading e.Result throws a TargetInvocationException that
        /// wraps it.
        /// </summary>
        private void bw_cmdSelectGoodsList(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetGoodsList(LanmeLor.UserData.sGoodsCurGoId,
                                                                    LanmeLor.UserData.sGoodsCurToId,
                                                                    "0",
                                                                    "0",
                                                                    LanmeLor.UserData.iPageCount.ToString());
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void bw_exeSelectGoodsList(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A load for a filter chosen before the latest one neither ends the ring nor
                // fills the grid.
                if (sender != mBwSelect)
                {
                    return;
                }
                iRefreshTime = 0;
                proWait.Stop();
                proWait.Visible = false;
                // A null result ends the load and leaves the grid as it was.
                if (e.Result == null)
                {
                    return;
                }

                // Once the control is off its container the result is dropped, but the ring has
                // already been stopped.
                if (this.Parent == null)
                {
                    return;
                }

                List<COL.ColGoodsList> lstGoods = (List<COL.ColGoodsList>)e.Result;
				// The grid is emptied only after a list has arrived, so rows already shown stay
				// until then.
				dgvSelect.Rows.Clear();				
                if (lstGoods.Count == 0)
                {
                    // An empty list sets iGoodsMaxId to 0, so the next refresh passes 0 as its
                    // bound; iGoodsMinId keeps its previous value.
                    LanmeLor.UserData.iGoodsMaxId = 0;
                    return;
                }

                // For ids 120, 118 and 115 the grid gets three rows in that order, iGoodsMaxId
                // becomes 120 from the first item and iGoodsMinId 115 from the last.
                Int32 i = 0;

                foreach (COL.ColGoodsList oCols in lstGoods)
                {
                    if (i == 0)
                    {
                        // An id that does not convert to an integer throws into the catch below;
                        // rows added before it stay in the grid.
                        LanmeLor.UserData.iGoodsMaxId = Convert.ToInt32(oCols.Id.Trim());
                    }

                    String[] sItems = { oCols.Id.Trim(), 
                                          oCols.Go_region.Trim(),
                                          oCols.To_region.Trim(),
                                          oCols.Descriptions.Trim()
                                         };

                    dgvSelect.Rows.Add(sItems);
                    i = i + 1;

                    if (i == lstGoods.Count)
                    {
                        LanmeLor.UserData.iGoodsMinId = Convert.ToInt32(oCols.Id.Trim());
                    }
                }
            }
            catch (Exception X)
            {
                // Reached when reading e.Result rethrows the worker's error, or when an id fails
                // to convert. An inner message containing "未经授权" shows a modal message and then
                // exits the application; anything else shows a network failure message.
                if (X.InnerException != null && X.InnerException.Message.Contains("未经授权"))
                {
                    frmShowMsg frmsmg = new frmShowMsg("你的帐户已被停用，请联系客服：400-000-0000", true);
                    frmsmg.ShowDialog();
                    Application.Exit();
                }
                else
                {
                    MessageBox.Show("联网失败，请检查你的网络");
                }
            }
        }

        // 异步刷新
        private void lwRefreshGoodsList()
        {
            try
            {
                // Unlike the full load, this shows no ring and does not record its worker in
                // mBwSelect.
                iRefreshTime = 0;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdRefreshGoodsList);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeRefreshGoodsList);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void bw_cmdRefreshGoodsList(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions are swallowed and e.Result stays null, so a failed refresh shows
                // nothing and the next timer cycle tries again. The bound is iGoodsMaxId and the
                // count is iRefreshCount.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetGoodsList(LanmeLor.UserData.sGoodsCurGoId,
                                                                LanmeLor.UserData.sGoodsCurToId,
                                                                LanmeLor.UserData.iGoodsMaxId.ToString(),
                                                                "0",
                                                                LanmeLor.UserData.iRefreshCount.ToString());
                return;
            }
            catch (Exception)
            {
            }
        }

        private void bw_exeRefreshGoodsList(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                iRefreshTime = 0;
                if (e.Result == null)
                {
                    return;
                }

                if (this.Parent == null)
                {
                    return;
                }

                List<COL.ColGoodsList> lstGoods = (List<COL.ColGoodsList>)e.Result;
                if (lstGoods.Count == 0)
                {
                    // An empty refresh leaves the grid and iGoodsMaxId as they were.
                    return;
                }

                // Each row is inserted at index i, which keeps the list's order above the existing
                // rows. With rows 102 and 101 shown and ids 105 and 104 returned, the grid becomes
                // 105, 104, 102, 101 and iGoodsMaxId becomes 105; iGoodsMinId is left untouched.
                Int32 i = 0;

                foreach (COL.ColGoodsList oCols in lstGoods)
                {
                    if (i == 0)
                    {
                        LanmeLor.UserData.iGoodsMaxId = Convert.ToInt32(oCols.Id.Trim());
                    }

                    String[] sItems = { oCols.Id.Trim(), 
                                      oCols.Go_region.Trim(),
                                      oCols.To_region.Trim(),
                                      oCols.Descriptions.Trim()
                                     };

                    dgvSelect.Rows.Insert(i, sItems);
                    i = i + 1;
                }
                return;
            }
            catch (Exception)
            {
            }
        }

        // 异步获取更多
        private void lwGetMoreGoodsList()
        {
            try
            {
                // Started only from the scroll handler, after it has copied the filter ids into
                // LanmeLor.UserData; no ring is shown.
                iRefreshTime = 0;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetMoreGoodsList);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetMoreGoodsList);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void bw_cmdGetMoreGoodsList(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Passes iGoodsMinId as the bound with iPageCount as the count. Rethrowing makes
                // the read of e.Result in the completion handler throw, and that error reaches its
                // catch.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetGoodsList(LanmeLor.UserData.sGoodsCurGoId,
                                                                    LanmeLor.UserData.sGoodsCurToId,
                                                                    "0",
                                                                    LanmeLor.UserData.iGoodsMinId.ToString(),
                                                                    LanmeLor.UserData.iPageCount.ToString());
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void bw_exeGetMoreGoodsList(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                iRefreshTime = 0;
                if (e.Result == null)
                {
                    return;
                }

                if (this.Parent == null)
                {
                    return;
                }

                List<COL.ColGoodsList> lstGoods = (List<COL.ColGoodsList>)e.Result;
                if (lstGoods.Count == 0)
                {
                    // An empty page leaves mRowMoreAsked on the unchanged last row, so scrolling
                    // asks again only after a full load replaces the rows.
                    return;
                }

                // Rows are appended after the existing ones and iGoodsMinId becomes the last id
                // received. With 115 shown last and 112 and 110 returned, the grid ends 115, 112,
                // 110 and the next fetch passes 110.
                Int32 i = 0;

                foreach (COL.ColGoodsList oCols in lstGoods)
                {
                    String[] sItems = { oCols.Id.Trim(), 
                                              oCols.Go_region.Trim(),
                                              oCols.To_region.Trim(),
                                              oCols.Descriptions.Trim()
                                     };
                    dgvSelect.Rows.Add(sItems);

                    i = i + 1;

                    if (i == lstGoods.Count)
                    {
                        LanmeLor.UserData.iGoodsMinId = Convert.ToInt32(oCols.Id.Trim());
                    }
                }

                return;
            }
            catch (Exception)
            {
                // The same older goods are asked for again on the next scroll.
                mRowMoreAsked = null;
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }

        // combox事件
        private void cmbGoodsGo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker raises this event with one of its inner ComboBoxes as sender. A change in
            // the one named "CmbProv" reloads only when the loading-place selection id is "0"; a
            // change in any other inner combo reloads with both selections. Nothing loads before
            // bFrmComplete is set.
            try
            {
                ComboBox obx = sender as ComboBox;
                if (obx.Name.Equals("CmbProv"))
                {
                    if (bFrmComplete)
                    {
                        if (cmbGoodsGo.lgGetSelectId().Equals("0"))
                        {
                            LanmeLor.UserData.sGoodsCurGoId = "0";
                            LanmeLor.UserData.sGoodsCurToId = cmbGoodsTo.lgGetSelectId().Trim();
                            this.lwSelectGoodsList();
                        }
                    }
                    return;
                }
                if (bFrmComplete)
                {
                    LanmeLor.UserData.sGoodsCurGoId = cmbGoodsGo.lgGetSelectId().Trim();
                    LanmeLor.UserData.sGoodsCurToId = cmbGoodsTo.lgGetSelectId().Trim();
                    this.lwSelectGoodsList();
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Works like the loading-place handler with the roles swapped: a "CmbProv" change reloads
        /// only when the unloading-place id is "0". That "0" is stored directly, while the loading
        /// place is read from its picker.
        /// </summary>
        private void cmbGoodsTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox obx = sender as ComboBox;
                if (obx.Name.Equals("CmbProv"))
                {
                    if (bFrmComplete)
                    {
                        if (cmbGoodsTo.lgGetSelectId().Equals("0"))
                        {
                            LanmeLor.UserData.sGoodsCurGoId = cmbGoodsGo.lgGetSelectId().Trim();
                            LanmeLor.UserData.sGoodsCurToId = "0";
                            this.lwSelectGoodsList();
                        }
                    }
                    return;
                }
                if (bFrmComplete)
                {
                    LanmeLor.UserData.sGoodsCurGoId = cmbGoodsGo.lgGetSelectId().Trim();
                    LanmeLor.UserData.sGoodsCurToId = cmbGoodsTo.lgGetSelectId().Trim();
                    this.lwSelectGoodsList();
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
