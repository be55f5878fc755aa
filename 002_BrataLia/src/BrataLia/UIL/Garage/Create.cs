/*
 * Shows one reused form for adding or editing a single truck entry of a garage. Callers set the
 * static boolUpd, strUserId and strMobile, then read Instance. Instance clears every input and,
 * when editing, starts a background fetch that fills the inputs later on the UI thread. The save
 * button trims the inputs and submits them through either the add call or the update call. A
 * non-null reply closes the host dialog, and any exception is shown in a message box.
 */
namespace BrataLia.UIL.Garage
{
    using COL;
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BrataLia.UIL.UserControls;

    /// <summary>
    /// The truck's full data. Adding (boolUpd false) sends it with cmdSubmitGarageNew for
    /// strMobile; editing (boolUpd true) first fills it from cmdGetGarageInfo(strUserId) and
    /// sends it with cmdSubmitGarageUpd. Success closes the dialog with OK.
    /// </summary>
    public class Create : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// The one shared control, created on the first read of Instance; the private constructor
        /// keeps every caller on it.
        /// </summary>
        private static Create instance;
        /// <summary>
        /// Static mode and key values, read by lgClearFrm, the background fetch and btnSave_Click
        /// alike; changing them after Instance is read changes which call a later save makes.
        /// </summary>
        public static bool boolUpd;
        public static string strUserId;
        public static string strMobile;

        private nTextBox txtMobile;
        private nTextBox txtName;
        private nTextBox txtNumber;
        private nComboBox cmbType;
        private nTextBox txtLength;
        private nTextBox txtWidth;
        private nTextBox txtVolume;
        private nTextBox txtLoad;
        private nCmbSelectCity cmbLineGo;
        private nCmbSelectCity cmbLineTo;
        private nTextBox txtMemo;
        private Button btnSave;

        private Create()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Set boolUpd, strUserId and strMobile before reading this. Every read clears the
        /// fields; in edit mode it then loads the truck.
        /// </summary>
        public static Create Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Create();
                }
                // Clearing runs before the fetch starts, so fetched values land on an empty form
                // and are never overwritten by the reset.
                instance.lgClearFrm();
                if (boolUpd)
                {
                    // The fetch is asynchronous, so Instance returns while the inputs are still
                    // empty; they fill in when the worker completes.
                    instance.lwGetGarageInfo();
                }
                return instance;
            }
        }

        private void lgClearFrm()
        {
            this.txtMobile.Text = strMobile;
            // The mobile of a new truck is the one checked in the step before.
            this.txtMobile.Enabled = boolUpd;
            this.txtName.Text = "";
            this.txtNumber.Text = "";
            this.cmbType.Text = "";
            this.txtLength.Text = "";
            this.txtWidth.Text = "";
            this.txtVolume.Text = "";
            this.txtLoad.Text = "";
            // Both route pickers are reset through lgLoadProv before the edit-mode load can call
            // lgSetSelectId on them.
            this.cmbLineGo.lgLoadProv();
            this.cmbLineTo.lgLoadProv();
            this.txtMemo.Text = "";
            this.btnSave.Text = boolUpd ? "保  存" : "添  加";
        }

        private void lwGetGarageInfo()
        {
            try
            {
                // A new worker is made for each fetch. When it is started from the UI thread, its
                // completion handler runs there too, so the handler may set control text directly.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.bw_cmdGetGarageInfo);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetGarageInfo);
                worker.WorkerReportsProgress = false;
                worker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void bw_cmdGetGarageInfo(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and touches no controls; the record becomes e.Result, and an
            // exception reaches the completion handler as e.Error.
            e.Result = BLLhuoyunHttps.cmdGetGarageInfo(strUserId);
        }

        private void bw_exeGetGarageInfo(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                // A null result leaves the cleared form as it is; a null Parent means the control
                // was removed before the reply came, so nothing is filled in.
                if (e.Result == null || this.Parent == null)
                {
                    return;
                }
                ColGarageInfo info = (ColGarageInfo)e.Result;
                this.txtMobile.Text = info.Mobile;
                this.txtName.Text = info.User_name;
                this.txtNumber.Text = info.Number;
                this.cmbType.Text = info.Type_name;
                this.txtLength.Text = info.Length;
                this.txtWidth.Text = info.Width;
                this.txtVolume.Text = info.Volume;
                this.txtLoad.Text = info.Load;
                // The form holds one route: the first one the truck has.
                if (info.Each_line.Count != 0)
                {
                    this.cmbLineGo.lgSetSelectId(info.Each_line[0]["go"]);
                    this.cmbLineTo.lgSetSelectId(info.Each_line[0]["to"]);
                }
                this.txtMemo.Text = info.Memo;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Object obj;
                if (!boolUpd)
                {
                    // Add mode sends the two route ids as separate arguments. Every text value is
                    // trimmed first, and cmbType.Text is sent, so a type typed by hand that is not
                    // in the list still goes through.
                    obj = BLLhuoyunHttps.cmdSubmitGarageNew(this.txtMobile.Text.Trim(), this.txtName.Text.Trim(), this.txtNumber.Text.Trim(),
                                                            this.txtLength.Text.Trim(), this.txtWidth.Text.Trim(), this.cmbType.Text.Trim(),
                                                            this.txtVolume.Text.Trim(), this.txtLoad.Text.Trim(),
                                                            this.cmbLineGo.lgGetSelectId(), this.cmbLineTo.lgGetSelectId(), this.txtMemo.Text.Trim());
                }
                else
                {
                    // The edit sends the route as one "go-to" pair of region ids.
                    obj = BLLhuoyunHttps.cmdSubmitGarageUpd(strUserId, this.txtMobile.Text.Trim(), this.txtName.Text.Trim(), this.txtNumber.Text.Trim(),
                                                            this.txtLength.Text.Trim(), this.txtWidth.Text.Trim(), this.cmbType.Text.Trim(),
                                                            this.txtVolume.Text.Trim(), this.txtLoad.Text.Trim(),
                                                            string.Format("{0}-{1}", this.cmbLineGo.lgGetSelectId(), this.cmbLineTo.lgGetSelectId()),
                                                            this.txtMemo.Text.Trim());
                }
                // A null reply leaves the dialog open with the entered values kept for another
                // try.
                if (obj != null)
                {
                    frmContract.lgCloseFrmOK();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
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

        /// <summary>
        /// Adds one caption and its input at a cell of a two-column grid.
        /// </summary>
        private void lgAddField(string sCaption, Control ctr, string sName, int iRow, int iCol, int iWidth)
        {
            // Each column is 360 pixels wide and each row 56 high. For row 2, column 1: x = 370
            // and y = 136, so the label sits at (370, 142) and the input at (476, 136).
            int x = iCol * 360 + 10;
            int y = iRow * 56 + 24;
            Label lb = new Label();
            lb.Location = new Point(x, y + 6);
            lb.Size = new Size(100, 26);
            lb.Text = sCaption;
            lb.TextAlign = ContentAlignment.MiddleRight;
            ctr.Location = new Point(x + 106, y);
            ctr.Name = sName;
            ctr.Size = new Size(iWidth, 38);
            // Tab order runs across each row: row 2, column 1 gives 5, and the memo at row 5,
            // column 0 gives 10.
            ctr.TabIndex = iRow * 2 + iCol;
            base.Controls.Add(lb);
            base.Controls.Add(ctr);
        }

        /// <summary>
        /// Lays the inputs out through lgAddField in a six-row grid. The memo at row 5 has width
        /// 593, so it starts at x = 116 and ends at 709, inside the 750-pixel control. The type
        /// combo uses DropDown style, so free typing is allowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMobile = new nTextBox();
            this.txtName = new nTextBox();
            this.txtNumber = new nTextBox();
            this.cmbType = new nComboBox();
            this.txtLength = new nTextBox();
            this.txtWidth = new nTextBox();
            this.txtVolume = new nTextBox();
            this.txtLoad = new nTextBox();
            this.cmbLineGo = new nCmbSelectCity();
            this.cmbLineTo = new nCmbSelectCity();
            this.txtMemo = new nTextBox();
            this.btnSave = new Button();
            base.SuspendLayout();
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lgAddField("手机号码", this.txtMobile, "txtMobile", 0, 0, 233);
            this.lgAddField("姓名", this.txtName, "txtName", 0, 1, 233);
            this.lgAddField("车牌号", this.txtNumber, "txtNumber", 1, 0, 233);
            this.lgAddField("车型", this.cmbType, "cmbType", 1, 1, 233);
            this.lgAddField("车长(米)", this.txtLength, "txtLength", 2, 0, 233);
            this.lgAddField("车宽(米)", this.txtWidth, "txtWidth", 2, 1, 233);
            this.lgAddField("载方(方)", this.txtVolume, "txtVolume", 3, 0, 233);
            this.lgAddField("载重(吨)", this.txtLoad, "txtLoad", 3, 1, 233);
            this.lgAddField("常跑线路", this.cmbLineGo, "cmbLineGo", 4, 0, 233);
            this.lgAddField("到", this.cmbLineTo, "cmbLineTo", 4, 1, 233);
            this.lgAddField("备注", this.txtMemo, "txtMemo", 5, 0, 593);
            this.txtMobile.MaxLength = 11;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.Items.AddRange("高栏车`低栏车`平板车`开顶厢车`封顶厢车`集装箱车`冷藏车`危货车`猪笼车`自卸车`爬梯车`凹底平车`轿运车`粉尘车`特种车`面包车`货车".Split('`'));
            // A route end may be a whole province, which then heads its city list.
            this.cmbLineGo.nCityLoadType = true;
            this.cmbLineTo.nCityLoadType = true;
            this.btnSave.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.Location = new Point(298, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 44);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "添  加";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.btnSave);
            this.ForeColor = Color.Black;
            base.Name = "Create";
            base.Size = new Size(750, 523);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
