/*
 * Shows one freight listing and its poster in a single reused dialog, then lets the viewer request
 * an order, file a complaint, open the map or help pages, or reveal the poster's number. Callers
 * set the static sGoodsId and sTruckId and take the form from Instance, which swaps in empty goods
 * and user records. On Shown the form clears its labels and starts a BackgroundWorker that fills
 * both records by ref through BLLhuoyunHttps.cmdGetGoodsInfo; the labels are filled when it
 * completes. Short notices go through lgShowMsg, which arms timShowMsg to hide lbShowMsg after a
 * number of one-second ticks. Revealing the number also reports the call in the background.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using LanmeLor;
using BrataLia.COL;
using Newtonsoft.Json;

using Microsoft.Win32;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Management;


namespace BrataLia
{
    public partial class frmGoodsInfo : CSharpWin.SkinForm
    {
        /// <summary>
        /// Single shared form, created on first access and never set back to null here, so its
        /// controls and label colours persist between showings.
        /// </summary>
        static frmGoodsInfo instance;
        /// <summary>
        /// Filled by the background fetch through ref, then read by the completion handler,
        /// btnOrder_Click and btnShowMobile_Click.
        /// </summary>
        COL.ColGoodsInfo mColGoodsInfo;
        COL.ColUserInfo mColUserInfo;
        /// <summary>
        /// Static, so they must be set before the form is shown; the listing fetch and the call
        /// report both read them. btnOrder_Click treats a truck id of "-1" as no truck.
        /// </summary>
        public static string sGoodsId { set; get; }
        public static string sTruckId { set; get; }
        /// <summary>
        /// Ticks left before lbShowMsg hides; lgShowMsg sets it, timShowMsg_Tick counts it down and
        /// resets it to 1.
        /// </summary>
        int iShowMsg = 1;

        public static frmGoodsInfo Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new frmGoodsInfo();
                }
                // Runs on every access, not only on creation, so data from the previous listing is
                // dropped until the next Shown reload.
                instance.mColGoodsInfo = new COL.ColGoodsInfo();
                instance.mColUserInfo = new COL.ColUserInfo();
                return instance;
            }

        }

        private frmGoodsInfo()
        {
            InitializeComponent();
        }

        private void frmGoodsInfo_Load(object sender, EventArgs e)
        {

        }


        private void frmGoodsInfo_Shown(object sender, EventArgs e)
        {
            // Clears text left from the previous listing, because the same instance is shown again
            // for other goods.
            lbStatus.Text="";
            lbType.Text = "";
            txtDescriptions.Text = "";
            lbDistance.Text = "";
            lbGoTime.Text = "";
            lbCompanyName.Text = "";
            lbUserName.Text = "";
            lbMobile.Text = "";
            lbRemind.Text = "";
            lbAddress.Text = "";
            picApproveCom.Visible = false;
            picApproveUser.Visible = false;

            // The order, complaint and reveal buttons stay hidden until a fetch succeeds, so they
            // cannot act on the empty records.
            btnOrder.Visible = false;
            btnComplain.Visible = false;
            btnShowMobile.Visible = false;

            //防止first cursor
            pnTop.Visible = true;
            pnBottom.Visible = true;
            label2.Focus();


            lgSetToolTip();

            // Returns at once; the labels are filled later by bw_exeGetGoodsInfo.
            lwGetGoodsInfo();

        }


        private void lgSetToolTip()
        {
            // 设置提示信息显示的时间：25s
            toolTipShow.AutoPopDelay = 25000;
            //设置鼠标停留时间
            toolTipShow.InitialDelay = 500;
            // 设置为0后，鼠标在上面继续移动时，提示信息还是不断的提示
            toolTipShow.ReshowDelay = 0;
            // 设置提示是否可显示
            toolTipShow.ShowAlways = true;

            // 设置鼠标悬浮在控件上的提示信息

            toolTipShow.SetToolTip(this.picApproveCom, "已验证公司营业执照");
            toolTipShow.SetToolTip(this.picApproveUser, "已验证头像、身份证等");
 
        }


        private void lwGetGoodsInfo()
        {
            try
            {
                // A new worker per showing; BackgroundWorker raises RunWorkerCompleted on the UI
                // thread that started it, which lets bw_exeGetGoodsInfo touch controls directly.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetGoodsInfo);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetGoodsInfo);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdGetGoodsInfo(object sender, DoWorkEventArgs e)
        {

            try
            {
                // Runs off the UI thread; the call fills both records through ref and returns a
                // bool that the completion handler casts back. An exception here reaches the
                // completion handler as e.Error.
                e.Result = BLLhuoyunHttps.cmdGetGoodsInfo(sGoodsId, sTruckId, ref mColGoodsInfo, ref mColUserInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void bw_exeGetGoodsInfo(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork threw, reading e.Result throws as well, so the catch below shows the
                // same network notice as a false result.
                if ((bool)e.Result == false)
                {
                    // Shows the notice at (172, 12) for two timer ticks.
                    lgShowMsg(lbShowMsg, 2, 172, 12, "拿取数据失败，请检查你的网络");
                    return;
                }

                lbType.Text = ModuleBLL.turnTypeToStrG(mColGoodsInfo.Type.Trim());
                lbStatus.Text = ModuleBLL.turnStatusToStrG(mColGoodsInfo.Status.Trim());

                // Status "2" or "3" turns the label red with no suffix; any other status gets
                // "..." and is set green again, since a red colour would otherwise carry over to
                // the next listing on this shared form.
                if (mColGoodsInfo.Status.Trim().Equals("2") || mColGoodsInfo.Status.Trim().Equals("3"))
                {
                    lbStatus.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lbStatus.Text += "...";
                    lbStatus.ForeColor = System.Drawing.Color.Green;
                }


                // For example, origin "A", destination "B" and description "D" give "A → B，D".
                txtDescriptions.Text = String.Format("{0} → {1}，{2}", mColGoodsInfo.Go_region.Trim(), mColGoodsInfo.To_region.Trim(), mColGoodsInfo.Descriptions.Trim());
                // Values are shown as received, e.g. "120" and "2" give "120公里(2小时)".
                lbDistance.Text = String.Format("{0}公里({1}小时)", mColGoodsInfo.Distance.Trim(), mColGoodsInfo.Duration.Trim());
                lbGoTime.Text = String.Format("{0} {1}起", ModuleBLL.ConvertDateStr(mColGoodsInfo.Go_time.Trim()), mColGoodsInfo.Go_time_description.Trim());

                lbCompanyName.Text = mColUserInfo.Company_name.Trim();
                if (mColUserInfo.Approve_status_2.Trim().Equals("2"))
                {
                    // The badge goes 3 pixels right of the auto-sized label, so the label text
                    // must be set first for Size.Width to match it; Y keeps the designer value.
                    picApproveCom.Location = new Point(lbCompanyName.Location.X + lbCompanyName.Size.Width + 3, picApproveCom.Location.Y);
                    picApproveCom.Visible = true;
                }
                else
                {
                    picApproveCom.Visible = false;
                }


                lbUserName.Text = mColUserInfo.Id_name.Trim();
                if (mColUserInfo.Approve_status_1.Trim().Equals("2"))
                {
                    picApproveUser.Location = new Point(lbUserName.Location.X + lbUserName.Size.Width + 3, picApproveUser.Location.Y);
                    picApproveUser.Visible = true;
                }
                else
                {
                    picApproveUser.Visible = false;
                }

                // The check is on the viewer's own approval, not the poster's. Both branches show
                // the ConvertMobileStr form; only an approved viewer gets the button that reveals
                // the full number.
                if (UserData.mUserInfo.Approve_status_1.Equals("2"))
                {
                    lbMobile.Text = ModuleBLL.ConvertMobileStr(mColUserInfo.Mobile.Trim());
                    lbRemind.Text = "联系我，请说在快单看到的，谢谢！";

                    btnShowMobile.Location = new Point(lbMobile.Location.X + lbMobile.Size.Width + 3, lbMobile.Location.Y);
                    btnShowMobile.Visible = true;
                }
                else
                {
                    lbMobile.Text = ModuleBLL.ConvertMobileStr(mColUserInfo.Mobile.Trim());
                    lbRemind.Text = "你未认证，号码被屏蔽，请登录快单手机版认证！";
                    btnShowMobile.Visible = false;
                }
  

                lbAddress.Text = mColUserInfo.Address.Trim();

                // Reached only if every field above was set without throwing.
                btnOrder.Visible = true;
                btnComplain.Visible = true;

            }
            catch
            {
                lgShowMsg(lbShowMsg, 2, 172, 12, "拿取数据失败，请检查你的网络");
            }
        }

        private void timShowMsg_Tick(object sender, EventArgs e)
        {
            try
            {
                // With the 1000 ms interval, a call with iSecond 2 counts 2 → 1 → 0, hiding the
                // notice on the second tick, about two seconds later, and resetting the counter to
                // 1.
                iShowMsg--;
                if (iShowMsg == 0)
                {
                    lbShowMsg.Text = "";
                    lbShowMsg.Visible = false;
                    timShowMsg.Enabled = false;
                    iShowMsg = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// The parameter hides the field of the same name; every call here passes the field itself.
        /// A call while a notice is showing replaces its text, position and count.
        /// </summary>
        private void lgShowMsg(Label lbShowMsg, int iSecond, int iLabX, int iLabY, string sMsg)
        {
            try
            {
                //开始
                iShowMsg = iSecond;
                lbShowMsg.Location = new Point(iLabX, iLabY);
                lbShowMsg.Text = sMsg;
                lbShowMsg.Visible =true;
                timShowMsg.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a prefilled "urge" contract from the loaded listing and passes it to the
                // contract dialog; totals, fees, streets and description are left blank.
                COL.ColContract mColContract = new ColContract();
                mColContract.Action = "urge";
                // "-1" means no truck, so Carsource_id is left unset.
                if (!sTruckId.Equals("-1"))
                {
                    mColContract.Carsource_id = sTruckId;
                }

                mColContract.User_id_1 = mColUserInfo.Id;
                mColContract.User_id_2 = UserData.mUserInfo.Id.Trim();

                // A county id that is blank or "0" falls back to the city id: county "0" with city
                // "C" sends "C", county "K" sends "K". The destination below follows the same
                // rule.
                if (mColGoodsInfo.Go_county_id.Trim().Length == 0 || mColGoodsInfo.Go_county_id.Trim().Equals("0"))
                {
                    mColContract.Go_region_id = mColGoodsInfo.Go_city_id.Trim();
                }
                else
                {
                    mColContract.Go_region_id = mColGoodsInfo.Go_county_id.Trim();
                }
                if (mColGoodsInfo.To_county_id.Trim().Length == 0 || mColGoodsInfo.To_county_id.Trim().Equals("0"))
                {
                    mColContract.To_region_id = mColGoodsInfo.To_city_id.Trim();
                }
                else
                {
                    mColContract.To_region_id = mColGoodsInfo.To_county_id.Trim();
                }

                mColContract.Goods_id = mColGoodsInfo.Id.Trim();
                mColContract.Settings_sub_id = mColGoodsInfo.Settings_sub_id.Trim();
                mColContract.Volume = mColGoodsInfo.Volume.Trim();
                mColContract.Load = mColGoodsInfo.Load.Trim();
                mColContract.Go_time = mColGoodsInfo.Go_time.Trim();
                mColContract.Total = "";
                mColContract.T_method = "货到付运费";
                mColContract.Agency_fee = "";
                mColContract.A_method = "手机支付中介费";
                mColContract.Go_street = "";
                mColContract.To_street = "";
                mColContract.Contract_description1 = "";
                mColContract.Premium = "";

                frmContract.LoadNewControl("Request", mColContract, null, null, null, null, null);
                frmContract mfrmContract = frmContract.Instance;
                // Only an OK result shows the success notice, at (388, 120) for two ticks; any
                // other result leaves the form as it was.
                if (mfrmContract.ShowDialog() == DialogResult.OK)
                {
                    lgShowMsg(lbShowMsg, 2, 388, 120, "发送请求成功");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnComplain_Click(object sender, EventArgs e)
        {
            frmGoodsInfoComplain mfrmGoodsInfoComplain = new frmGoodsInfoComplain();
            mfrmGoodsInfoComplain.sGoodsId = sGoodsId;
            // The complaint is tied to the goods only; the truck id is passed blank.
            mfrmGoodsInfoComplain.sTruckId = "";
            mfrmGoodsInfoComplain.ShowDialog();
            // Disposed once closed: under Mono a dialog left to the finalizer may fail there and end the program.
            mfrmGoodsInfoComplain.Dispose();
        }

        private void lnkBDMap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // OpenLink catches its own errors, so this catch only sees failures outside it.
                OpenLink("http://map.baidu.com/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the default http handler's command from the registry and starts the first quoted
        /// path in it (or, unquoted, its first word) with the URL. A missing key throws and ends in
        /// the message box.
        /// </summary>
        private void OpenLink(string URL)
        {
            try
            {
                RegistryKey Key;
                Key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
                string sCommand = Key.GetValue("").ToString();
                Key.Close();
                // For a command such as "C:\Apps\b.exe" -- "%1" the first match is group 1,
                // C:\Apps\b.exe; for b.exe %1 it is group 2, b.exe.
                Regex reg = new Regex("\"([^\"]+)\"|^(\\S+)");
                MatchCollection mc = reg.Matches(sCommand);
                string sPath = "";
                // With no match nothing is launched and no message appears.
                if (mc.Count > 0)
                {
                    sPath = mc[0].Groups[1].Success ? mc[0].Groups[1].Value : mc[0].Groups[2].Value;
                    System.Diagnostics.Process.Start(sPath, URL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void lnkPayProcessInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens through the same registry lookup as the map link.
                OpenLink("http://urls.freightsite.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnShowMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked again at click time; either branch hides the button, so it acts once per
                // showing.
                if (UserData.mUserInfo.Approve_status_1.Equals("2"))
                {
                    lbMobile.Text = mColUserInfo.Mobile.Trim();
                    btnShowMobile.Visible = false;

                    // Only an approved viewer reaches this report of the reveal.
                    lwPutCall();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("你的帐户还没经过认证，让认证你的帐户");
                    btnShowMobile.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lwPutCall()
        {
            try
            {
                // The completion handler is empty, so neither the result of cmdPutCall nor any
                // exception raised in DoWork is shown to the user.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdPutCall);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exePutCall);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdPutCall(object sender, DoWorkEventArgs e)
        {

            try
            {
                e.Result = BLLhuoyunHttps.cmdPutCall(sGoodsId, sTruckId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void bw_exePutCall(object sender, RunWorkerCompletedEventArgs e)
        {
        }

    }
}
