using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrataLia.COL;

namespace BrataLia.UIL.MyCustom
{
    /// <summary>
    /// Singleton panel hosted by frmCustomMate: the goods matching one of my trucks. Set sTruckId
    /// and sAllNum before reading Instance; a double-click opens the goods' detail.
    /// </summary>
    public class MateTruck : UserControl
    {
        #region 界面控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsDescriptions;
        private SelveNo.UIL.UserControls.LoadingProgress proWait;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvSelect = new System.Windows.Forms.DataGridView();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proWait = new SelveNo.UIL.UserControls.LoadingProgress();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelect.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dgvSelect.ColumnHeadersHeight = 30;
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsId,
            this.GoodsDescriptions});
            this.dgvSelect.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightCyan;
            this.dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelect.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelect.MultiSelect = false;
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.Height = 78;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.ShowCellToolTips = false;
            this.dgvSelect.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellDoubleClick);
            this.dgvSelect.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelect_CellPainting);
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "id";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.Visible = false;
            // 
            // GoodsDescriptions
            // 
            this.GoodsDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GoodsDescriptions.HeaderText = "匹配货源（双击查看货源详情）";
            this.GoodsDescriptions.Name = "GoodsDescriptions";
            this.GoodsDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // proWait
            // 
            this.proWait.Location = new System.Drawing.Point(370, 200);
            this.proWait.Name = "proWait";
            this.proWait.RingThickness = 16;
            this.proWait.Size = new System.Drawing.Size(128, 128);
            this.proWait.Style = SelveNo.UIL.UserControls.LoadingProgressStyle.Circle;
            this.proWait.Visible = false;
            // 
            // MateTruck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.proWait);
            this.Controls.Add(this.dgvSelect);
            this.Name = "MateTruck";
            this.Size = new System.Drawing.Size(868, 565);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 单例实现
        private static MateTruck instance;

        /// <summary>
        /// Id of my truck whose matching goods are listed.
        /// </summary>
        public static string sTruckId;

        /// <summary>
        /// The truck's match counts "unreadǀreadǀattention", read again after each truck viewed;
        /// frmCustomMate hands it back to the list when it closes.
        /// </summary>
        public static string sAllNum { get; set; }

        /// <summary>
        /// Every read clears the grid and loads the matches of sTruckId again.
        /// </summary>
        public static MateTruck Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MateTruck();
                }
                instance.dgvSelect.Rows.Clear();
                instance.lwSelectMateTruck();
                return instance;
            }
        }

        private MateTruck()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        #endregion

        #region 匹配货源
        private void lwSelectMateTruck()
        {
            try
            {
                proWait.Start();
                proWait.Visible = true;

                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(this.bw_cmdSelectMateTruck);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeSelectMateTruck);
                bw.RunWorkerAsync(sTruckId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bw_cmdSelectMateTruck(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failed request leaves Result null, like the lists of DefaultList.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetMateTruck((string)e.Argument, "2", "99");
            }
            catch
            {

            }
        }

        private void bw_exeSelectMateTruck(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                proWait.Stop();
                proWait.Visible = false;

                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }

                dgvSelect.Rows.Clear();
                foreach (ColGoodsList cgl in (List<ColGoodsList>)e.Result)
                {
                    // Title before 'ǀ', subtitle after it, as CellPainting draws them.
                    string sFd = string.Format("{0} → {1}，{2}ǀ可装车时间：{3}", cgl.Go_region.Trim(), cgl.To_region.Trim(),
                        cgl.Descriptions.Trim(), LanmeLor.ModuleBLL.ConvertDateStr(cgl.Go_time.Trim()));
                    dgvSelect.Rows.Add(cgl.Id.Trim(), sFd);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 自绘单元格内容
        /// </summary>
        private void dgvSelect_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
                return;// 不处理表头
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            string[] info = e.Value.ToString().Split('ǀ');
            using (Font fontTitle = new Font("微软雅黑", 15, FontStyle.Regular))
            using (Font fontBase = new Font("微软雅黑", 12, FontStyle.Regular))
            {
                e.Graphics.DrawString(info[0], fontTitle, Brushes.DarkSlateGray, e.CellBounds.X + 10, e.CellBounds.Y + 10);
                e.Graphics.DrawString(info[1], fontBase, Brushes.DimGray, e.CellBounds.X + 10, e.CellBounds.Y + 45);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Opens the goods' detail with my truck as the linked truck, which marks the match seen;
        /// then reads my truck's counts again into sAllNum.
        /// </summary>
        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; } // 不处理表头

                frmGoodsInfo.sGoodsId = dgvSelect["GoodsId", e.RowIndex].Value.ToString();
                frmGoodsInfo.sTruckId = sTruckId;
                frmGoodsInfo.Instance.ShowDialog();

                ColTruckInfo cti = new ColTruckInfo();
                ColUserInfo cui = new ColUserInfo();
                if (LanmeLor.BLLhuoyunHttps.cmdGetTruckInfo(sTruckId, "-1", ref cti, ref cui))
                {
                    sAllNum = string.Format("{0}ǀ{1}ǀ{2}", cti.Unread_num.Trim(), cti.Readed_num.Trim(), cti.Attention_num.Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
