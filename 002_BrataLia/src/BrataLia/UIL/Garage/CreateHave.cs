/*
 * Shows a driver the platform already knows, read-only, and lets the user enter or edit only that
 * driver's memo. Callers set the static boolUpd, strUserId and strMobile, then read Instance.
 * Instance resets the single shared panel from those statics and starts a background fetch of the
 * driver. When the fetch completes, the labels are filled on the UI thread. The save button posts
 * the memo synchronously and closes the dialog when it succeeds.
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
    /// A driver whose data the platform already has: that data is shown read-only and only the
    /// memo is entered, sent with cmdPutGarageHave. Adding (boolUpd false) starts with an empty
    /// memo; editing the memo (boolUpd true) starts with the current one. Success closes the
    /// dialog with OK.
    /// </summary>
    public class CreateHave : UserControl
    {
        private IContainer components = null;
        private static CreateHave instance;
        /// <summary>
        /// Read when Instance clears the panel, to pick the button caption, and again when the
        /// fetch completes, to decide whether the memo is filled. It must stay the same between
        /// those two points.
        /// </summary>
        public static bool boolUpd;
        public static string strUserId;
        public static string strMobile;

        private Label lbMobile;
        private Label lbName;
        private Label lbNumber;
        private Label lbTruck;
        private Label lbLines;
        private nTextBox txtMemo;
        private Button btnSave;

        private CreateHave()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Set boolUpd, strUserId and strMobile before reading this. Every read clears the panel
        /// and loads the driver again.
        /// </summary>
        public static CreateHave Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CreateHave();
                }
                instance.lgClearFrm();
                instance.lwGetGarageInfo();
                return instance;
            }
        }

        private void lgClearFrm()
        {
            // The mobile appears at once from the caller's value, and the fetch later replaces it
            // with the platform's copy. The other labels stay blank until then.
            this.lbMobile.Text = strMobile;
            this.lbName.Text = "";
            this.lbNumber.Text = "";
            this.lbTruck.Text = "";
            this.lbLines.Text = "";
            this.txtMemo.Text = "";
            this.btnSave.Text = boolUpd ? "保  存" : "添  加";
        }

        private void lwGetGarageInfo()
        {
            try
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.bw_cmdGetGarageInfo);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetGarageInfo);
                worker.WorkerReportsProgress = false;
                worker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                // Only a failure to start the worker lands here. An exception inside DoWork comes
                // back through e.Error in bw_exeGetGarageInfo instead.
                MessageBox.Show(exception.Message);
            }
        }

        private void bw_cmdGetGarageInfo(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread and reads strUserId when it runs, not when the worker was
            // started.
            e.Result = BLLhuoyunHttps.cmdGetGarageInfo(strUserId);
        }

        private void bw_exeGetGarageInfo(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Error is checked first because reading e.Result on a failed worker throws.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                // A null result leaves the blanks and the caller's mobile in place. A null Parent
                // means the panel is no longer hosted, so a late answer is dropped.
                if (e.Result == null || this.Parent == null)
                {
                    return;
                }
                ColGarageInfo info = (ColGarageInfo)e.Result;
                this.lbMobile.Text = info.Mobile;
                this.lbName.Text = info.User_name;
                this.lbNumber.Text = info.Number;
                this.lbTruck.Text = info.Truck;
                this.lbLines.Text = info.Lines;
                // When adding, the memo box stays empty even if the platform holds a memo.
                if (boolUpd)
                {
                    this.txtMemo.Text = info.Memo;
                }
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
                // The request runs on the UI thread. A null answer leaves the dialog open with no
                // message; only a non-null one closes it with OK.
                if (BLLhuoyunHttps.cmdPutGarageHave(strUserId, this.txtMemo.Text) != null)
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
        /// Adds one caption and its value or input, one a row.
        /// </summary>
        private void lgAddField(string sCaption, Control ctr, string sName, int iRow)
        {
            Label lb = new Label();
            // Rows are 56 px apart, and each 26 px caption sits 6 px below its 38 px control so
            // their centres line up. For row 5 the caption is at y 310 and the memo box at y 304,
            // so both centres fall at 323.
            lb.Location = new Point(10, iRow * 56 + 30);
            lb.Size = new Size(100, 26);
            lb.Text = sCaption;
            lb.TextAlign = ContentAlignment.MiddleRight;
            ctr.Location = new Point(116, iRow * 56 + 24);
            ctr.Name = sName;
            ctr.Size = new Size(593, 38);
            // Tab order follows the rows, 0 to 5, and the save button's TabIndex of 6 comes after
            // the memo.
            ctr.TabIndex = iRow;
            base.Controls.Add(lb);
            base.Controls.Add(ctr);
        }

        private void InitializeComponent()
        {
            this.lbMobile = new Label();
            this.lbName = new Label();
            this.lbNumber = new Label();
            this.lbTruck = new Label();
            this.lbLines = new Label();
            this.txtMemo = new nTextBox();
            this.btnSave = new Button();
            base.SuspendLayout();
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lgAddField("手机号码", this.lbMobile, "lbMobile", 0);
            this.lgAddField("姓名", this.lbName, "lbName", 1);
            this.lgAddField("车牌号", this.lbNumber, "lbNumber", 2);
            this.lgAddField("车辆", this.lbTruck, "lbTruck", 3);
            this.lgAddField("常跑线路", this.lbLines, "lbLines", 4);
            this.lgAddField("备注", this.txtMemo, "txtMemo", 5);
            foreach (Label lb in new Label[] { this.lbMobile, this.lbName, this.lbNumber, this.lbTruck, this.lbLines })
            {
                lb.ForeColor = Color.DarkSlateGray;
                lb.TextAlign = ContentAlignment.MiddleLeft;
            }
            this.btnSave.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.Location = new Point(298, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 44);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "添  加";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.btnSave);
            this.ForeColor = Color.Black;
            base.Name = "CreateHave";
            base.Size = new Size(750, 523);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
