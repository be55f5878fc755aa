/*
 * Shows one driver's truck, details and latest location, read-only. After setting strUserId,
 * callers read Instance, which blanks all eight values and starts one background worker. That
 * worker makes two platform calls in a row and returns both answers in a two-item array. On
 * completion, back on the UI thread, the driver data fills the labels. A non-null location then
 * overrides the address pair and is passed on to frmContract.
 */
namespace BrataLia.UIL.Garage
{
    using COL;
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 车辆详情: the driver and truck from cmdGetGarageInfo, and the latest location from
    /// cmdGetUserLocations, which is also handed to frmContract.lgSetNewLocations so the garage
    /// list can show it once the dialog closes.
    /// </summary>
    public class Detail : UserControl
    {
        private IContainer components = null;
        private static Detail instance;
        public static string strUserId;

        private Label lbNumber;
        private Label lbName;
        private Label lbMobile;
        private Label lbTruck;
        private Label lbLines;
        private Label lbMemo;
        private Label lbAddress;
        private Label lbAddressTime;

        private Detail()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Set strUserId before reading this. Every read clears the panel and starts the load,
        /// whose result arrives once the dialog is showing (after frmContract.Instance has
        /// cleared the location strings).
        /// </summary>
        public static Detail Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Detail();
                }
                instance.lgClearFrm();
                instance.lwGetGarageInfo();
                return instance;
            }
        }

        private void lgClearFrm()
        {
            // Every value label, including the address pair, is blanked so the previous driver's
            // data is not shown while the new one loads.
            foreach (Label lb in new Label[] { this.lbNumber, this.lbName, this.lbMobile, this.lbTruck, this.lbLines, this.lbMemo, this.lbAddress, this.lbAddressTime })
            {
                lb.Text = "";
            }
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
                MessageBox.Show(exception.Message);
            }
        }

        private void bw_cmdGetGarageInfo(object sender, DoWorkEventArgs e)
        {
            // The calls run one after another on the pool thread, details first: index 0 holds the
            // details and index 1 the location. If the first call throws, the second is never made
            // and the failure comes back through e.Error.
            e.Result = new ColGarageInfo[] { BLLhuoyunHttps.cmdGetGarageInfo(strUserId), BLLhuoyunHttps.cmdGetUserLocations(strUserId) };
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
                // Error is tested before Result because reading Result on a failed worker throws.
                // A null Parent means the panel was taken down, so the answer is dropped.
                if (this.Parent == null)
                {
                    return;
                }
                ColGarageInfo[] result = (ColGarageInfo[])e.Result;
                ColGarageInfo info = result[0];
                ColGarageInfo location = result[1];
                // Either item may be null on its own. With null details but a location, only the
                // address and its time are filled.
                if (info != null)
                {
                    this.lbNumber.Text = info.Number;
                    this.lbName.Text = info.User_name;
                    this.lbMobile.Text = info.Mobile;
                    this.lbTruck.Text = info.Truck;
                    this.lbLines.Text = info.Lines;
                    this.lbMemo.Text = info.Memo;
                    // The address from the details is only a fallback: a non-null location below
                    // overwrites both of these labels.
                    this.lbAddress.Text = info.Address;
                    this.lbAddressTime.Text = info.Address_time;
                }
                if (location != null)
                {
                    this.lbAddress.Text = location.Address;
                    this.lbAddressTime.Text = location.Address_time;
                    // Only a fresh location is handed on; when the location is null, this load
                    // passes nothing to frmContract.
                    frmContract.lgSetNewLocations(location.Address, location.Address_time);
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
        /// Adds one caption and its value, one a row.
        /// </summary>
        private void lgAddField(string sCaption, Label lbValue, string sName, int iRow)
        {
            Label lb = new Label();
            // Rows are 48 px apart, and each caption shares its value's y and height. Row 7, 定位时间,
            // therefore sits at y 360 (7 × 48 + 24).
            lb.Location = new Point(10, iRow * 48 + 24);
            lb.Size = new Size(100, 26);
            lb.Text = sCaption;
            lb.TextAlign = ContentAlignment.MiddleRight;
            lbValue.ForeColor = Color.DarkSlateGray;
            lbValue.Location = new Point(116, iRow * 48 + 24);
            lbValue.Name = sName;
            lbValue.Size = new Size(600, 26);
            lbValue.TextAlign = ContentAlignment.MiddleLeft;
            base.Controls.Add(lb);
            base.Controls.Add(lbValue);
        }

        private void InitializeComponent()
        {
            this.lbNumber = new Label();
            this.lbName = new Label();
            this.lbMobile = new Label();
            this.lbTruck = new Label();
            this.lbLines = new Label();
            this.lbMemo = new Label();
            this.lbAddress = new Label();
            this.lbAddressTime = new Label();
            base.SuspendLayout();
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lgAddField("车牌号", this.lbNumber, "lbNumber", 0);
            this.lgAddField("姓名", this.lbName, "lbName", 1);
            this.lgAddField("手机号码", this.lbMobile, "lbMobile", 2);
            this.lgAddField("车辆", this.lbTruck, "lbTruck", 3);
            this.lgAddField("常跑线路", this.lbLines, "lbLines", 4);
            this.lgAddField("备注", this.lbMemo, "lbMemo", 5);
            this.lgAddField("最新位置", this.lbAddress, "lbAddress", 6);
            this.lgAddField("定位时间", this.lbAddressTime, "lbAddressTime", 7);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Detail";
            base.Size = new Size(750, 523);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
