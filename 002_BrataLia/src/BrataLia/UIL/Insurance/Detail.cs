/*
 * Shows one insurance application read-only in sixteen caption-and-value rows. Callers set strId,
 * then read Instance, which blanks the values and starts a background fetch with that id as the
 * worker's argument. The completion handler runs on the UI thread and either fills the rows or
 * shows one fixed message for any failure. The rows are built in code by lgAddRow, which also
 * returns each value label to be stored in its field.
 */
namespace BrataLia.UIL.Insurance
{
    using BrataLia.COL;
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 功能：保险详情
    /// Read-only view of one insurance application, hosted by frmContract.LoadInsuranceControl("Detail", id).
    /// </summary>
    public class Detail : UserControl
    {
        private static Detail instance;

        /// <summary>
        /// The insurance id to show; set before reading Instance.
        /// </summary>
        public static string strId;

        private Label lbInsurance_name;
        private Label lbRatio;
        private Label lbInsured_amount;
        private Label lbInsured_money;
        private Label lbRecognizee_name;
        private Label lbHoldername;
        private Label lbGoods_name;
        private Label lbPack_qty;
        private Label lbGoods_type_no;
        private Label lbTransport;
        private Label lbForm_loc;
        private Label lbTo_loc;
        private Label lbDeparture_date;
        private Label lbTimestamp;
        private Label lbStatus;
        private Label lbPolicy_no;

        private Detail()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Every read clears the values and fetches the insurance strId names again.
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
                instance.lwGetInsuranceDetail();
                return instance;
            }
        }

        private void lgClearFrm()
        {
            // Only the value labels carry a Name, and every such Name starts with "lb". The
            // caption labels keep an empty Name, so their text survives the clear.
            foreach (Control ctr in this.Controls)
            {
                if (ctr.Name.StartsWith("lb"))
                {
                    ctr.Text = "";
                }
            }
        }

        private void lwGetInsuranceDetail()
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(this.bw_cmdGetInsuranceDetail);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetInsuranceDetail);
                // The id is passed as the worker's argument, so it is fixed when the fetch starts.
                // Setting strId again afterwards does not change this request.
                bw.RunWorkerAsync(strId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 线程-获取数据
        /// </summary>
        private void bw_cmdGetInsuranceDetail(object sender, DoWorkEventArgs e)
        {
            e.Result = BLLhuoyunHttps.cmdGetInsuranceDetail((string)e.Argument);
        }

        /// <summary>
        /// 线程-显示数据; reading e.Result rethrows a failure of the worker into the catch.
        /// </summary>
        private void bw_exeGetInsuranceDetail(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ColInsurance info = (ColInsurance)e.Result;
                // A null answer, or a panel that is no longer hosted, leaves the values as
                // lgClearFrm blanked them.
                if (info == null || this.Parent == null)
                {
                    return;
                }
                this.lbInsurance_name.Text = info.Insurance_name;
                this.lbRatio.Text = info.Ratio;
                this.lbInsured_amount.Text = info.Insured_amount;
                this.lbInsured_money.Text = info.Insured_money;
                this.lbRecognizee_name.Text = info.Recognizee_name;
                this.lbHoldername.Text = info.Holdername;
                this.lbGoods_name.Text = info.Goods_name;
                this.lbPack_qty.Text = info.Pack_qty;
                this.lbGoods_type_no.Text = info.Goods_type_no;
                this.lbTransport.Text = info.Transport;
                this.lbForm_loc.Text = info.Form_loc;
                this.lbTo_loc.Text = info.To_loc;
                this.lbDeparture_date.Text = info.Departure_date;
                this.lbTimestamp.Text = info.Timestamp;
                this.lbStatus.Text = info.Status;
                this.lbPolicy_no.Text = info.Policy_no;
            }
            catch
            {
                // Any exception here gets this same message: a worker failure, a result of another
                // type, or a failed label update. Labels already set before the exception keep
                // their new text.
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }

        /// <summary>
        /// The row index only sets screen position. Each sName must start with "lb" so that
        /// lgClearFrm blanks that value.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.lbInsurance_name = this.lgAddRow("险种：", "lbInsurance_name", 0);
            this.lbRatio = this.lgAddRow("保险费率：", "lbRatio", 1);
            this.lbInsured_amount = this.lgAddRow("保险金额（元）：", "lbInsured_amount", 2);
            this.lbInsured_money = this.lgAddRow("保险费用（元）：", "lbInsured_money", 3);
            this.lbRecognizee_name = this.lgAddRow("被保险人：", "lbRecognizee_name", 4);
            this.lbHoldername = this.lgAddRow("投保人：", "lbHoldername", 5);
            this.lbGoods_name = this.lgAddRow("货物名称：", "lbGoods_name", 6);
            this.lbPack_qty = this.lgAddRow("包装：", "lbPack_qty", 7);
            this.lbGoods_type_no = this.lgAddRow("货物种类：", "lbGoods_type_no", 8);
            this.lbTransport = this.lgAddRow("车牌号码：", "lbTransport", 9);
            this.lbForm_loc = this.lgAddRow("起运地区：", "lbForm_loc", 10);
            this.lbTo_loc = this.lgAddRow("目的地区：", "lbTo_loc", 11);
            this.lbDeparture_date = this.lgAddRow("起运日期：", "lbDeparture_date", 12);
            this.lbTimestamp = this.lgAddRow("投保时间：", "lbTimestamp", 13);
            this.lbStatus = this.lgAddRow("状态：", "lbStatus", 14);
            this.lbPolicy_no = this.lgAddRow("保单号：", "lbPolicy_no", 15);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Detail";
            base.Size = new Size(750, 523);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// One row: a caption on the left and the value label it returns on the right.
        /// </summary>
        private Label lgAddRow(string sCaption, string sName, int iRow)
        {
            // One Font is made per row and shared by its caption and value.
            Font font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Label caption = new Label();
            caption.Font = font;
            caption.ForeColor = Color.DimGray;
            // Rows are 32 px apart starting at y 20: row 0 sits at 20 and row 15, 保单号, at 500.
            // Captions end at x 200, and values start 5 px to the right at 205.
            caption.Location = new Point(40, 20 + iRow * 32);
            caption.Size = new Size(160, 28);
            caption.TextAlign = ContentAlignment.MiddleRight;
            caption.Text = sCaption;
            Label value = new Label();
            value.Font = font;
            value.ForeColor = Color.DarkSlateGray;
            value.Location = new Point(205, 20 + iRow * 32);
            value.Name = sName;
            value.Size = new Size(500, 28);
            value.TextAlign = ContentAlignment.MiddleLeft;
            // Values wider than the 500 px label are cut off with an ellipsis.
            value.AutoEllipsis = true;
            base.Controls.Add(caption);
            base.Controls.Add(value);
            return value;
        }
    }
}
