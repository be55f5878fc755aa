/*
 * Shows the matches for one of my goods or trucks in a grid. A subclass supplies cmdGetMate, which
 * runs on a BackgroundWorker, and lgShowDetail, which a double-click calls with the row's hidden
 * id. lwSelectMate clears the grid, shows the spinner and starts the worker. The completed handler
 * runs back on the starting thread and turns each ColGoodsList into an id and a two-part text.
 * CellPainting then draws those two parts on two lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrataLia.COL;

namespace BrataLia.UIL.MyCustom
{
    /// <summary>
    /// The panel MateGoods and MateTruck share: the matches of one of my goods or trucks, loaded
    /// in the background into a grid drawn like DefaultList's; a double-click opens the detail.
    /// </summary>
    public abstract class MateList : UserControl
    {
        #region 界面控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescriptions;
        private SelveNo.UIL.UserControls.LoadingProgress proWait;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// sKind names the matches' side ("Truck" or "Goods", the column names) and sKindText its
        /// caption (车源 or 货源).
        /// </summary>
        private void InitializeComponent(string sName, string sKind, string sKindText)
        {
            this.dgvSelect = new System.Windows.Forms.DataGridView();
            this.ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ColId,
            this.ColDescriptions});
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
            // ColId
            // 
            this.ColId.HeaderText = "id";
            this.ColId.Name = sKind + "Id";
            this.ColId.Visible = false;
            // 
            // ColDescriptions
            // 
            this.ColDescriptions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescriptions.HeaderText = "匹配" + sKindText + "（双击查看" + sKindText + "详情）";
            this.ColDescriptions.Name = sKind + "Descriptions";
            this.ColDescriptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // MateGoods / MateTruck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.proWait);
            this.Controls.Add(this.dgvSelect);
            this.Name = sName;
            this.Size = new System.Drawing.Size(868, 565);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// What the grid shows after "ǀ": 可装货时间 for trucks, 可装车时间 for goods.
        /// </summary>
        private readonly string sTimeCaption;

        /// <summary>
        /// InitializeComponent has to run first. It names the columns from sKind, so ids land in a
        /// column named sKind + "Id" (for example "TruckId"). It also creates dgvSelect and
        /// proWait, which lwSelectMate uses.
        /// </summary>
        protected MateList(string sName, string sKind, string sKindText, string sTimeCaption)
        {
            this.InitializeComponent(sName, sKind, sKindText);
            this.Dock = DockStyle.Fill;
            this.sTimeCaption = sTimeCaption;
        }

        /// <summary>
        /// The matches, read on the worker thread.
        /// </summary>
        protected abstract List<ColGoodsList> cmdGetMate();

        /// <summary>
        /// Opens the detail of the match with this id and reads my counts again.
        /// </summary>
        protected abstract void lgShowDetail(string sId);

        #region 匹配信息
        /// <summary>
        /// Clears the grid and loads the matches again.
        /// </summary>
        protected void lwSelectMate()
        {
            try
            {
                dgvSelect.Rows.Clear();
                proWait.Start();
                proWait.Visible = true;

                // Each call makes a new worker, so two quick calls start two reads. Each
                // completion clears the grid before filling it, so the rows of whichever read
                // finishes last are the ones that remain.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(this.bw_cmdSelectMate);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeSelectMate);
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bw_cmdSelectMate(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failed request leaves Result null, like the lists of DefaultList.
                e.Result = this.cmdGetMate();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on the thread that called RunWorkerAsync, so it can touch dgvSelect and proWait
        /// directly. The spinner is stopped before the checks below. That way it stops after a
        /// failed read (Result null) and after the control has been taken off its parent, as well
        /// as after a normal load.
        /// </summary>
        private void bw_exeSelectMate(object sender, RunWorkerCompletedEventArgs e)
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
                    string sFd = string.Format("{0} → {1}，{2}ǀ{3}：{4}", cgl.Go_region.Trim(), cgl.To_region.Trim(),
                        cgl.Descriptions.Trim(), sTimeCaption, LanmeLor.ModuleBLL.ConvertDateStr(cgl.Go_time.Trim()));
                    // Column 0 gets the trimmed id, which dgvSelect_CellDoubleClick reads back.
                    // The text goes to ColDescriptions, the only column CellPainting draws.
                    // Go_time passes through ConvertDateStr before it is shown.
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
            if (e.RowIndex < 0 || e.ColumnIndex != ColDescriptions.Index)
                return;// 不处理表头
            // The grid paints only the background here, selected or not. The text is drawn by hand
            // below, and Handled suppresses the default text drawing, so the raw "ǀ" separator
            // never appears.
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

        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; } // 不处理表头
                // Column 0 is the hidden ColId, so the id comes from the row whatever column was
                // double-clicked. Header double-clicks, with RowIndex -1, were turned away above.
                this.lgShowDetail(dgvSelect[0, e.RowIndex].Value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
