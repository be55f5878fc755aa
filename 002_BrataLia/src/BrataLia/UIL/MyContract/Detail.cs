/*
 * A singleton read-only panel that shows one contract, its two parties and its current state,
 * fetched from the server by Contract_id. Each read of Instance clears the labels and starts a
 * BackgroundWorker: the network call runs off the UI thread in bw_cmdGetContractDetail, and
 * bw_exeGetContractDetail fills the labels back on the UI thread. The state line comes from
 * ModuleBLL.turnContractState for signed contracts and from HasContract otherwise. lgUserText,
 * lgContractText and lgNewLabel are internal so Sign can show the same text and labels.
 */
namespace BrataLia.UIL.MyContract
{
    using COL;
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Singleton panel showing one contract read-only: both parties, route, goods, money and
    /// state, loaded from the server for Contract_id.
    /// </summary>
    public class Detail : UserControl
    {
        /// <summary>
        /// Set before Instance is read.
        /// </summary>
        public static string Contract_id = "0";

        private static Detail instance;
        private Label lbState;
        private Label lbPartyA;
        private Label lbPartyB;
        private Label lbContract;

        private Detail()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Every read clears the panel and starts loading Contract_id.
        /// </summary>
        public static Detail Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Detail();
                }
                // Clearing first means text from the previous contract never shows while the new
                // one loads.
                instance.lbState.Text = "";
                instance.lbPartyA.Text = "";
                instance.lbPartyB.Text = "";
                instance.lbContract.Text = "";
                instance.lwGetContractDetail();
                return instance;
            }
        }

        private static string lgStr(string s)
        {
            return s == null ? "" : s.Trim();
        }

        /// <summary>
        /// One party as a line: company, name, mobile and plate.
        /// </summary>
        internal static string lgUserText(string sParty, ColUserInfo u)
        {
            // The final Trim drops trailing spaces left by empty fields, e.g. a party with no
            // plate ends with its mobile.
            return string.Format("{0}：{1} {2} {3} {4}", sParty, lgStr(u.Company_name), lgStr(u.Id_name), lgStr(u.Mobile), lgStr(u.Car_number)).Trim();
        }

        /// <summary>
        /// The terms of a contract, one per line; Sign shows the same text.
        /// </summary>
        internal static string lgContractText(ColContract c)
        {
            // Joining region and street then trimming avoids a dangling space when one is empty.
            // The fee line names its own label: an A_method of "手机支付定货押金" gives "定货押金：fee
            // 元（手机支付定货押金）", and anything else gives "中介费：…".
            return string.Format("路线：{0} → {1}\n货源：{2}\n货物：{3}  重量：{4} 吨  方数：{5} 方\n装车时间：{6}\n运费：{7} 元（{8}）\n{9}：{10} 元（{11}）\n保险费：{12} 元\n甲方备注：{13}\n乙方备注：{14}",
                (lgStr(c.Go_region_description) + " " + lgStr(c.Go_street)).Trim(), (lgStr(c.To_region_description) + " " + lgStr(c.To_street)).Trim(),
                lgStr(c.Contract_description), lgStr(c.Settings_sub_id), lgStr(c.Load), lgStr(c.Volume),
                lgStr(c.Go_time).Replace('+', ' '),
                lgStr(c.Total), lgStr(c.T_method),
                lgStr(c.A_method).Contains("定货押金") ? "定货押金" : "中介费", lgStr(c.Agency_fee), lgStr(c.A_method),
                lgStr(c.Premium), lgStr(c.Contract_description1), lgStr(c.Contract_description2));
        }

        private void lwGetContractDetail()
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(this.bw_cmdGetContractDetail);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetContractDetail);
                bw.WorkerReportsProgress = false;
                // Contract_id is read here and passed as the argument, so changing the static
                // field later does not change the load already running.
                bw.RunWorkerAsync(Contract_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread and must not touch controls; an exception here reaches the
        /// completed handler as e.Error.
        /// </summary>
        private void bw_cmdGetContractDetail(object sender, DoWorkEventArgs e)
        {
            ColContract c = new ColContract();
            ColUserInfo u1 = new ColUserInfo();
            ColUserInfo u2 = new ColUserInfo();
            // A false return leaves e.Result null, which the completed handler shows as not found.
            if (BLLhuoyunHttps.cmdGetContractDetail((string)e.Argument, ref c, ref u1, ref u2))
            {
                e.Result = new object[] { c, u1, u2 };
            }
        }

        private void bw_exeGetContractDetail(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Results are dropped when the panel is no longer hosted.
                if (this.Parent == null) return;
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                if (e.Result == null)
                {
                    this.lbState.Text = "找不到这个合同";
                    return;
                }
                object[] arrResult = (object[])e.Result;
                ColContract c = (ColContract)arrResult[0];
                // turnContractState also fills strCommand and strMethod, but only strState is
                // shown here.
                string strState = "", strCommand = "", strMethod = "";
                if (lgStr(c.Signed).Equals("1"))
                {
                    // "2" only when A_method names the deposit and not the agency fee, e.g.
                    // "手机支付定货押金" gives "2", while "手机支付中介费" or empty gives "1".
                    string strAmethod = !lgStr(c.A_method).Contains("中介费") && lgStr(c.A_method).Contains("定货押金") ? "2" : "1";
                    ModuleBLL.turnContractState(strAmethod, c.Party, c.Paid, c.Loaded, c.Commented, c.Sued, c.ComplainType, c.SystemTransferred, ref strState, ref strCommand, ref strMethod);
                }
                else
                {
                    // For an unsigned contract, HasContract "1" means 甲方 has written it and it
                    // awaits signing; anything else means only a request exists.
                    strState = lgStr(c.HasContract).Equals("1") ? "待签合同" : "定货请求，待写合同";
                }
                this.lbState.Text = string.Format("合同 {0}：{1}", lgStr(c.Contract_id), strState);
                this.lbPartyA.Text = lgUserText("甲方", (ColUserInfo)arrResult[1]);
                this.lbPartyB.Text = lgUserText("乙方", (ColUserInfo)arrResult[2]);
                this.lbContract.Text = lgContractText(c);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A read-only line of text, 12pt, at the given place.
        /// </summary>
        internal static Label lgNewLabel(string sName, int x, int y, int h)
        {
            Label lb = new Label();
            lb.AutoSize = false;
            lb.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lb.ForeColor = Color.DarkSlateGray;
            lb.Location = new Point(x, y);
            lb.Name = sName;
            // AutoSize is off so the fixed 710-pixel width wraps long text and the given height
            // holds the multi-line terms.
            lb.Size = new Size(710, h);
            return lb;
        }

        private void InitializeComponent()
        {
            this.lbState = lgNewLabel("lbState", 20, 12, 30);
            this.lbState.ForeColor = Color.Green;
            this.lbPartyA = lgNewLabel("lbPartyA", 20, 52, 30);
            this.lbPartyB = lgNewLabel("lbPartyB", 20, 86, 30);
            this.lbContract = lgNewLabel("lbContract", 20, 130, 300);
            base.SuspendLayout();
            base.Controls.Add(this.lbState);
            base.Controls.Add(this.lbPartyA);
            base.Controls.Add(this.lbPartyB);
            base.Controls.Add(this.lbContract);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Detail";
            base.Size = new Size(750, 530);
            base.ResumeLayout(false);
        }
    }
}
