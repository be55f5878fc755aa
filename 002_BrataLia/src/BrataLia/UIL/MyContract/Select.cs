/*
 * Lets the user pick who a contract is signed with, either by typing a mobile number or by
 * double-clicking one of the users who requested the goods. LoadDataByObj must store a contract
 * first; each read of Instance then empties the form and user list and starts a background fetch
 * of requesting users for that contract's Goods_id. On completion each user becomes a grid row
 * with a hidden Id and a 'ǀ'-packed description that CellPainting draws as three lines. Both paths
 * end in frmContract.LoadNewControl with "Create", the stored contract and the chosen user.
 */
namespace BrataLia.UIL.MyContract
{
    using COL;
    using LanmeLor;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Select : UserControl
    {
        private IContainer components = null;
        private DataGridViewTextBoxColumn Descriptions;
        private DataGridViewTextBoxColumn Id;
        private static Select instance;
        private ColContract mColContract;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Users from the last completed fetch; Instance resets it to an empty list, and the
        /// double-click handler looks up row Ids in it.
        /// </summary>
        private List<BrataLia.COL.ColUserInfo> lstUserInfo;
        private Button btnSend;
        private DataGridView dgvSelect;
        private Label lbContractRequest;
        private BrataLia.UIL.UserControls.nTextBox txtToMobile;

        private Select()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // An invalid number only shows a message and returns focus to the box; no lookup
                // is made.
                if (!LanmeLor.ModuleBLL.bCheckMobileStr(this.txtToMobile.Text.Trim()))
                {
                    MessageBox.Show("请输入正确的手机号码!");
                    this.txtToMobile.Focus();
                }
                else
                {
                    // Looks the number up for the contract's Goods_id; a null result means no such
                    // user, and any exception from the call ends in the message box below.
                    BrataLia.COL.ColUserInfo obj = BLLhuoyunHttps.cmdGetUserByMobile("exist",this.mColContract.Goods_id, this.txtToMobile.Text.Trim());
                    if (obj != null)
                    {
                        frmContract.LoadNewControl("Create", this.mColContract, obj, null, null, null, null);
                    }
                    else
                    {
                        MessageBox.Show("找不到这个用户");
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex >= 0) && (e.RowIndex < this.dgvSelect.Rows.Count))
                {
                    if (e.ColumnIndex != -1)
                    {
                        if (e.ColumnIndex == this.Descriptions.Index)
                        {
                            // The hidden Id column holds the trimmed user Id added when the rows
                            // were built, so it compares directly with each trimmed info.Id.
                            string strId = this.dgvSelect["Id", e.RowIndex].Value.ToString();
                            if (this.lstUserInfo != null)
                            {
                                ColUserInfo obj = new ColUserInfo();
                                if (this.lstUserInfo.Count != 0)
                                {
                                    foreach (ColUserInfo info in this.lstUserInfo)
                                    {
                                        if (info.Id.Trim().Equals(strId))
                                        {
                                            obj = info;
                                            break;
                                        }
                                    }
                                    if (obj != null)
                                    {
                                        frmContract.LoadNewControl("Create", this.mColContract, obj, null, null, null, null);
                                    }
                                }
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void dgvSelect_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.RowIndex < this.dgvSelect.Rows.Count))
            {
                // Only Descriptions cells are drawn by hand; all other cells keep the grid's
                // default painting.
                if ((e.ColumnIndex != -1) && (e.ColumnIndex == this.Descriptions.Index))
                {
                    Rectangle cellBounds = e.CellBounds;
                    Font fontTitle = new Font("微软雅黑", 15f, FontStyle.Regular);
                    Font fontBase = new Font("微软雅黑", 12f, FontStyle.Regular);
                    // Paints the normal background first, then repaints it in the selected style
                    // when the row is displayed, visible and selected, so the highlight shows
                    // behind the text.
                    e.PaintBackground(e.ClipBounds, false);
                    if ((e.State & (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible))
                    {
                        e.PaintBackground(e.ClipBounds, true);
                    }
                    // The value built in bw_exeGetRequestUser has two separators, giving company
                    // name, name with ID card, and mobile with location.
                    string[] arrValue = e.Value.ToString().Split('ǀ');
                    e.Graphics.DrawString(arrValue[0], fontTitle, Brushes.DarkSlateGray, cellBounds.X + 10, cellBounds.Y + 10);
                    e.Graphics.DrawString(arrValue[1], fontBase, Brushes.DimGray, cellBounds.X + 10, cellBounds.Y + 40);
                    // Offsets 10, 40 and 60 fit inside the 98 px row height.
                    e.Graphics.DrawString(arrValue[2], fontBase, Brushes.DimGray, cellBounds.X + 10, cellBounds.Y + 60);
                    // Marking the event handled stops the grid from also drawing the raw packed
                    // string; the fonts are created per paint and disposed right after.
                    e.Handled = true;
                    fontTitle.Dispose();
                    fontBase.Dispose();
                }
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.btnSend = new Button();
            this.panel1 = new Panel();
            this.txtToMobile = new BrataLia.UIL.UserControls.nTextBox();
            this.lbContractRequest = new Label();
            this.panel2 = new Panel();
            this.dgvSelect = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Descriptions = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.dgvSelect).BeginInit();
            base.SuspendLayout();
            this.btnSend.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(298, 68);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.TabIndex = 75;
            this.btnSend.Text = "下一步";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.txtToMobile);
            this.panel1.Location = new Point(7, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(736, 123);
            this.panel1.TabIndex = 74;
            this.txtToMobile.BackColor = Color.White;
            this.txtToMobile.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtToMobile.Location = new Point(164, 20);
            this.txtToMobile.MaxLength = 32767;
            this.txtToMobile.Multiline = false;
            this.txtToMobile.Name = "txtToMobile";
            this.txtToMobile.Padding = new Padding(1);
            this.txtToMobile.PasswordChar = '\0';
            this.txtToMobile.ScrollBars = ScrollBars.None;
            this.txtToMobile.Size = new Size(408, 38);
            this.txtToMobile.TabIndex = 51;
            this.txtToMobile.TextAlign = HorizontalAlignment.Left;
            this.txtToMobile.WaterText = "请输入对方注册手机号";
            this.lbContractRequest.AutoSize = true;
            this.lbContractRequest.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbContractRequest.ForeColor = Color.Black;
            this.lbContractRequest.Location = new Point(51, 144);
            this.lbContractRequest.Name = "lbContractRequest";
            this.lbContractRequest.Size = new Size(60, 25);
            this.lbContractRequest.TabIndex = 75;
            this.lbContractRequest.Text = "        ";
            this.panel2.Controls.Add(this.dgvSelect);
            this.panel2.Location = new Point(7, 180);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(736, 336);
            this.panel2.TabIndex = 76;
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.BackgroundColor = Color.White;
            this.dgvSelect.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.WhiteSmoke;
            style.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = Color.LightCyan;
            style.SelectionForeColor = Color.Black;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvSelect.ColumnHeadersDefaultCellStyle = style;
            this.dgvSelect.ColumnHeadersHeight = 30;
            this.dgvSelect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSelect.ColumnHeadersVisible = false;
            this.dgvSelect.Columns.AddRange(new DataGridViewColumn[] { this.Id, this.Descriptions });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.LightCyan;
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvSelect.DefaultCellStyle = style2;
            this.dgvSelect.Dock = DockStyle.Fill;
            this.dgvSelect.GridColor = Color.Gainsboro;
            this.dgvSelect.Location = new Point(0, 0);
            this.dgvSelect.MultiSelect = false;
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.Height = 98;
            this.dgvSelect.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new Size(736, 336);
            this.dgvSelect.TabIndex = 5;
            this.dgvSelect.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSelect_CellDoubleClick);
            this.dgvSelect.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvSelect_CellPainting);
            this.Id.HeaderText = "id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 28;
            this.Descriptions.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style3.BackColor = Color.White;
            style3.Font = new Font("微软雅黑", 15.75f);
            style3.ForeColor = Color.DarkSlateGray;
            style3.SelectionBackColor = Color.LightCyan;
            style3.SelectionForeColor = Color.DarkSlateGray;
            this.Descriptions.DefaultCellStyle = style3;
            this.Descriptions.HeaderText = "定货请求";
            this.Descriptions.Name = "Descriptions";
            this.Descriptions.ReadOnly = true;
            this.Descriptions.Resizable = DataGridViewTriState.False;
            this.Descriptions.SortMode = DataGridViewColumnSortMode.NotSortable;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.lbContractRequest);
            base.Controls.Add(this.panel1);
            this.ForeColor = Color.Black;
            base.Name = "Select";
            base.Size = new Size(750, 523);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize) this.dgvSelect).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Creates the shared control if needed and stores the contract; a null contract is stored
        /// before the exception, so a later Instance read also throws.
        /// </summary>
        public static void LoadDataByObj(ColContract objContract)
        {
            if (instance == null)
            {
                instance = new Select();
            }
            instance.mColContract = objContract;
            if (instance.mColContract == null)
            {
                throw new Exception("对不起，你选择的合同对象不存在。");
            }
        }

        /// <summary>
        /// Empties the mobile box, the request count label and the grid so nothing from an earlier
        /// contract remains while the new fetch runs.
        /// </summary>
        private void lgClearFrm()
        {
            this.txtToMobile.Text = "";
            this.lbContractRequest.Text = "";
            this.dgvSelect.Rows.Clear();
        }

        private void lwGetRequestUser()
        {
            try
            {
                // A new worker per call: DoWork runs off the UI thread, and the completed handler
                // comes back on the starting thread, where the grid can be updated.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.bw_cmdGetRequestUser);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetRequestUser);
                worker.WorkerReportsProgress = false;
                worker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void bw_cmdGetRequestUser(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = BLLhuoyunHttps.cmdGetRequestUser(this.mColContract.Goods_id);
            }
            catch (Exception exception)
            {
                // The worker keeps the rethrown exception; reading e.Result in the completed
                // handler then throws it wrapped, and that handler's catch shows the wrapper's
                // message.
                throw exception;
            }
        }

        private void bw_exeGetRequestUser(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null result leaves lstUserInfo as the empty list Instance just set, so the
                // label reports its count.
                if (e.Result == null)
                {
                    this.lbContractRequest.Text = string.Format("有 {0} 个请求定此货， 如是签单对象，你无需输入手机号，可直接双击选择！", this.lstUserInfo.Count.ToString());
                }
                else
                {
                    // If the control was removed from its host before the fetch finished, the
                    // result is dropped and the grid stays empty.
                    if (this.Parent != null)
                    {
                        this.lstUserInfo = (List<BrataLia.COL.ColUserInfo>)e.Result;
                        if (this.lstUserInfo.Count != 0)
                        {
                            this.dgvSelect.Rows.Clear();
                            this.lbContractRequest.Text = string.Format("有 {0} 个请求定此货， 如是签单对象，你无需输入手机号，可直接双击选择！", this.lstUserInfo.Count.ToString());
                            foreach (BrataLia.COL.ColUserInfo obj in this.lstUserInfo)
                            {
                                // Packs three display lines with 'ǀ' separators for CellPainting;
                                // the trimmed Id goes into the hidden first column for the
                                // double-click lookup.
                                string str = string.Format("{0}ǀ{1}(身份证：{2})ǀ{3}({4})", obj.Company_name.Trim(), obj.Id_name.Trim(), obj.Id_card.Trim(), obj.Mobile.Trim(), obj.Callerloc.Trim());
                                string[] values = new string[] { obj.Id.Trim(), str };
                                this.dgvSelect.Rows.Add(values);
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public static Select Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Select();
                }
                // LoadDataByObj must run first; otherwise every read throws.
                if (instance.mColContract == null)
                {
                    throw new Exception("对不起，你选择的合同对象不存在，创建对象之前，必须先执行LoadDataByObj操作。");
                }
                // Each read resets the list, clears the form and starts a new fetch, so reading
                // Instance twice starts two fetches.
                instance.lstUserInfo = new List<BrataLia.COL.ColUserInfo>();
                instance.lgClearFrm();
                instance.lwGetRequestUser();
                return instance;
            }
        }
    }
}
