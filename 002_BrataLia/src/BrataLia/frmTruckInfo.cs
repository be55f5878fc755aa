/*
 * Shows a single shared dialog with the details of one truck listing, chosen by the static
 * sTruckId and sGoodsId, which callers must set before showing it. Each time the form is shown it
 * clears its fields and starts a background request. When that request completes, the form fills
 * in labels, verification badges, contact details and the action buttons. A short status message
 * is shown through lgShowMsg and hidden by a one-second timer countdown. The buttons open a
 * contract prefilled from the truck and goods data, open a complaint dialog, or reveal the owner's
 * phone number and then report the call in the background.
 */
using LanmeLor;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia

{
    public partial class frmTruckInfo : CSharpWin.SkinForm
    {
        #region 属性

        /// <summary>
        /// Read by the fetch, the complaint dialog and the call report, so it must be set before
        /// the form is shown.
        /// </summary>
        public static String sTruckId
        {
            get;
            set;
        }
        /// <summary>
        /// The value "-1" makes btnContract_Click skip the goods lookup and leave the contract's
        /// route and load fields empty.
        /// </summary>
        public static String sGoodsId 
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// The constructor is private, so this one object is the only form instance; it is created
        /// on first access.
        /// </summary>
        private static frmTruckInfo instance;
        /// <summary>
        /// 实体类
        /// </summary>
        private COL.ColTruckInfo mColTruckInfo;
        /// <summary>
        /// Both entities are passed by ref to cmdGetTruckInfo on the worker thread and read on the
        /// UI thread once the worker completes.
        /// </summary>
        private COL.ColUserInfo mColUserInfo;
        /// <summary>
        /// Creates the form only once, but replaces both entity objects on every access, so the
        /// data from the previous truck is dropped before the next fetch.
        /// </summary>
        public static frmTruckInfo Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new frmTruckInfo();
                }
                instance.mColTruckInfo = new COL.ColTruckInfo();
                instance.mColUserInfo = new COL.ColUserInfo();
                return instance;
            }
        }
        /// <summary>
        /// Seconds left before lbShowMsg is hidden; lgShowMsg sets it, and the timer resets it to 1
        /// after hiding the message.
        /// </summary>
        private int iShowMsg = 1;
        private frmTruckInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the shared form is displayed; blanking the fields and hiding the badges
        /// and buttons first keeps the previous truck's values out of view while the new fetch
        /// runs.
        /// </summary>
        private void frmTruckInfo_Shown(object sender, EventArgs e)
        {
            lbStatus.Text = "";
            lbType.Text = "";
            txtDescriptions.Text = "";
            lbGoTime.Text = "";
            lbCompanyName.Text = "";
            lbUserName.Text = "";
            lbMobile.Text = "";
            lbRemind.Text = "";
            lbAddress.Text = "";
            picApproveCom.Visible = false;
            picApproveUser.Visible = false;
            picApproveNumber.Visible = false;
            btnContract.Visible = false;
            btnComplain.Visible = false;
            btnShowMobile.Visible = false;
            pnTop.Visible = true;
            pnBottom.Visible = true;
            lgSetToolTip();
            lwGetTruckInfo();
            label2.Focus();
        }

        /// <summary>
        /// 设置提示
        /// </summary>
        private void lgSetToolTip()
        {
            // Delays are in milliseconds: each tip stays up for 25 seconds and appears after half
            // a second.
            toolTipShow.AutoPopDelay = 25000;
            toolTipShow.InitialDelay = 500;
            toolTipShow.ReshowDelay = 0;
            toolTipShow.ShowAlways = true;
            toolTipShow.SetToolTip(picApproveCom, "已验证公司营业执照");
            toolTipShow.SetToolTip(picApproveUser, "已验证头像、身份证、驾驶证等");
            toolTipShow.SetToolTip(picApproveNumber, "已验证车辆行驶证");
        }

        private void lwGetTruckInfo()
        {
            try
            {
                // A new worker is used for each fetch; DoWork runs on a pool thread, and
                // RunWorkerCompleted returns to the UI thread that started it.
                BackgroundWorker bwRequestData = new BackgroundWorker();
                bwRequestData.DoWork += new DoWorkEventHandler(bw_cmdGetTruckInfo);
                bwRequestData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetTruckInfo);
                bwRequestData.WorkerReportsProgress = false;
                bwRequestData.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdGetTruckInfo(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The bool success flag goes into e.Result, and the ref arguments fill
                // mColTruckInfo and mColUserInfo.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetTruckInfo(sTruckId, sGoodsId, ref mColTruckInfo, ref mColUserInfo);
            }
            catch (Exception ex)
            {
                // The exception reaches bw_exeGetTruckInfo as e.Error, where reading e.Result
                // throws, so the catch there shows the network message.
                throw ex;
            }
        }
        private void bw_exeGetTruckInfo(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // On failure a 2-second message appears at (172, 12), and every field stays blank.
                if (!(bool)e.Result)
                {
                    lgShowMsg(lbShowMsg, 2, 172, 12, "拿取数据失败，请检查你的网络");
                    return;
                }
                lbType.Text = LanmeLor.ModuleBLL.turnTypeToStrT(mColTruckInfo.Type.Trim());
                lbStatus.Text = LanmeLor.ModuleBLL.turnStatusToStrT(mColTruckInfo.Status.Trim());
                // Status "2" or "3" is shown in red as returned; any other status gets "..."
                // appended and is shown in green.
                if (mColTruckInfo.Status.Trim().Equals("2")
                    || mColTruckInfo.Status.Trim().Equals("3"))
                {
                    lbStatus.ForeColor = Color.Red;
                }
                else
                {
                    lbStatus.Text += "...";
                    lbStatus.ForeColor = Color.Green;
                }
                // For example, regions A and B with description D give "A → B，D".
                txtDescriptions.Text = String.Format("{0} → {1}，{2}", mColTruckInfo.Go_region.Trim(), mColTruckInfo.To_region.Trim(), mColTruckInfo.Descriptions.Trim());
                lbGoTime.Text = String.Format("{0} {1}起", LanmeLor.ModuleBLL.ConvertDateStr(mColTruckInfo.Go_time.Trim()), mColTruckInfo.Go_time_description.Trim());
                // A non-empty Number is shown in place of the company name, and this also decides
                // which badge appears below.
                lbCompanyName.Text = mColTruckInfo.Number.Trim().Length != 0 ? mColTruckInfo.Number.Trim() : mColUserInfo.Company_name.Trim();
                if (mColUserInfo.Approve_status_2.Trim().Equals("2"))
                {
                    // Both badges are placed 3 px past the end of the AutoSize label after its new
                    // text is set; for example, X 160 with width 120 puts them at X 283.
                    picApproveCom.Location = new Point(lbCompanyName.Location.X + lbCompanyName.Size.Width + 3, picApproveCom.Location.Y);
                    picApproveNumber.Location = new Point(lbCompanyName.Location.X + lbCompanyName.Size.Width + 3, picApproveNumber.Location.Y);
                    // Only one of the two badges can be visible: the number badge when Number is
                    // set, otherwise the company badge.
                    picApproveNumber.Visible = mColTruckInfo.Number.Trim().Length != 0;
                    picApproveCom.Visible = mColTruckInfo.Number.Trim().Length == 0;
                }
                else
                {
                    picApproveCom.Visible = false;
                    picApproveNumber.Visible = false;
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
                // This checks the logged-in user's verification, not the truck owner's; both
                // branches show the converted mobile string, and only a verified user gets the
                // reveal button.
                if (LanmeLor.UserData.mUserInfo.Approve_status_1.Equals("2"))
                {
                    lbMobile.Text = LanmeLor.ModuleBLL.ConvertMobileStr(mColUserInfo.Mobile.Trim());
                    lbRemind.Text = "联系我，请说在快单看到的，谢谢！";
                    // The button is placed 3 px right of the mobile label, at the same Y.
                    btnShowMobile.Location = new Point(lbMobile.Location.X + lbMobile.Size.Width + 3, lbMobile.Location.Y);
                    btnShowMobile.Visible = true;
                }
                else
                {
                    lbMobile.Text = LanmeLor.ModuleBLL.ConvertMobileStr(mColUserInfo.Mobile.Trim());
                    lbRemind.Text = "你未认证，号码被屏蔽，请登录快单手机版认证！";
                    btnShowMobile.Visible = false;
                }
                lbAddress.Text = mColUserInfo.Address.Trim();
                // The action buttons appear only after every field has been filled without an
                // exception.
                btnContract.Visible = true;
                btnComplain.Visible = true;
            }
            catch
            {
                lgShowMsg(lbShowMsg, 2, 172, 12, "拿取数据失败，请检查你的网络");
            }
        }

        /// <summary>
        /// Fires every 1000 ms while enabled, counting iShowMsg down; at zero it hides the message,
        /// stops itself and resets the counter to 1.
        /// </summary>
        private void timShowMsg_Tick(object sender, EventArgs e)
        {
            try
            {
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

        /// <param name="iLabX">如果，改坐标，要查看改变后会不会重叠到其它控件</param>
        /// <param name="iLabY">如果，改坐标，要查看改变后会不会重叠到其它控件</param>
        private void lgShowMsg(Label lbShowMsg, Int32 iSecond, int iLabX, int iLabY, String sMsg)
        {
            try
            {
                // With iSecond 2 the message disappears on the second tick, about 2 s later;
                // calling again while a message is shown restarts the countdown.
                iShowMsg = iSecond;
                lbShowMsg.Location = new Point(iLabX, iLabY);
                lbShowMsg.Text = sMsg;
                lbShowMsg.Visible = true;
                timShowMsg.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnContract_Click(object sender, EventArgs e)
        {
            try
            {
                // Action "create" marks this as a new contract, with the current user as User_id_1
                // and the truck owner as User_id_2.
                COL.ColContract mColContract = new COL.ColContract();
                mColContract.Action = "create";
                mColContract.Carsource_id = mColTruckInfo.Id.Trim();
                mColContract.User_id_1 = LanmeLor.UserData.mUserInfo.Id.Trim();
                mColContract.User_id_2 = mColUserInfo.Id;
                mColContract.Goods_id = sGoodsId;
                // When a goods id is set, its route, load and time are fetched synchronously here
                // before the contract form opens.
                if (!sGoodsId.Equals("-1"))
                {
                    COL.ColGoodsInfo mColGoodsInfo = new COL.ColGoodsInfo();
                    COL.ColUserInfo mColUserInfoTemp = new COL.ColUserInfo();
                    LanmeLor.BLLhuoyunHttps.cmdGetGoodsInfo(sGoodsId, "-1", ref mColGoodsInfo, ref mColUserInfoTemp);
                    mColContract.Go_province_id = mColGoodsInfo.Go_province_id.Trim();
                    mColContract.Go_city_id = mColGoodsInfo.Go_city_id.Trim();
                    mColContract.Go_county_id = mColGoodsInfo.Go_county_id.Trim();
                    mColContract.To_province_id = mColGoodsInfo.To_province_id.Trim();
                    mColContract.To_city_id = mColGoodsInfo.To_city_id.Trim();
                    mColContract.To_county_id = mColGoodsInfo.To_county_id.Trim();
                    mColContract.Go_street = mColGoodsInfo.Go_street.Trim();
                    mColContract.To_street = mColGoodsInfo.To_street.Trim();
                    mColContract.Settings_sub_id = mColGoodsInfo.Settings_sub_id.Trim();
                    mColContract.Volume = mColGoodsInfo.Volume.Trim();
                    mColContract.Load = mColGoodsInfo.Load.Trim();
                    mColContract.Go_time = mColGoodsInfo.Go_time.Trim();
                }
                else
                {
                    // Without a goods listing the contract uses the region ids instead of the
                    // province/city/county fields.
                    mColContract.Go_region_id = "";
                    mColContract.To_region_id = "";
                    mColContract.Go_street = "";
                    mColContract.To_street = "";
                    mColContract.Settings_sub_id = "";
                    mColContract.Volume = "";
                    mColContract.Load = "";
                    mColContract.Go_time = "";
                }
                // The amounts start empty, and the two payment methods are fixed strings.
                mColContract.Total = "";
                mColContract.T_method = "货到付运费";
                mColContract.Agency_fee = "";
                mColContract.A_method = "手机支付中介费";
                mColContract.Contract_description1 = "";
                mColContract.Premium = "";
                // The static LoadNewControl is called first, and then the shared frmContract
                // instance is shown modally.
                frmContract.LoadNewControl("Create", mColContract, mColUserInfo, null, null, null, null);
                frmContract mfrmContract = frmContract.Instance;
                mfrmContract.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnComplain_Click(object sender, EventArgs e)
        {
            // A fresh complaint form is created for each click, with an empty goods id and the
            // current truck id.
            frmGoodsInfoComplain mfrmGoodsInfoComplain = new frmGoodsInfoComplain();
            mfrmGoodsInfoComplain.sGoodsId = "";
            mfrmGoodsInfoComplain.sTruckId = sTruckId;
            mfrmGoodsInfoComplain.ShowDialog();
            // Disposed once closed: under Mono a dialog left to the finalizer may fail there and end the program.
            mfrmGoodsInfoComplain.Dispose();
        }

        private void lnkPayProcessInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenLink("http://urls.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the program registered for http under HKCR and launches it with the URL: the
        /// command's first quoted path, or else its first word.
        /// </summary>
        private void OpenLink(string URL)
        {
            try
            {
                Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.ClassesRoot;
                // OpenSubKey returns null when the key is missing; the NullReferenceException that
                // follows is caught and shown as a message box.
                Microsoft.Win32.RegistryKey rSubKey = rKey.OpenSubKey("http\\shell\\open\\command\\");
                string sCommand = rSubKey.GetValue("").ToString();
                rSubKey.Close();
                // Takes the first double-quoted token of the command line, for example
                // "C:\b\x.exe" -- "%1" gives C:\b\x.exe, or else its first word, as in C:\b\x.exe %1.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("\"([^\"]+)\"|^(\\S+)");
                System.Text.RegularExpressions.MatchCollection matches = r.Matches(sCommand);
                String sPath = "";
                // When the command text does not match, nothing is launched and no message is
                // shown.
                if (matches.Count > 0)
                {
                    sPath = matches[0].Groups[1].Success ? matches[0].Groups[1].Value : matches[0].Groups[2].Value;
                    System.Diagnostics.Process.Start(sPath, URL);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The button is hidden after either branch, so the number can be revealed only once per
        /// display.
        /// </summary>
        private void btnShowMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanmeLor.UserData.mUserInfo.Approve_status_1.Equals("2"))
                {
                    lbMobile.Text = mColUserInfo.Mobile.Trim();
                    btnShowMobile.Visible = false;
                    // The full number is shown first, and the call report is then sent in the
                    // background.
                    lwPutCall();
                }
                else
                {
                    MessageBox.Show("你的帐户还没经过认证，让认证你的帐户");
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
                BackgroundWorker bwRequestData = new BackgroundWorker();
                bwRequestData.DoWork += new DoWorkEventHandler(bw_cmdPutCall);
                bwRequestData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exePutCall);
                bwRequestData.WorkerReportsProgress = false;
                bwRequestData.RunWorkerAsync();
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
                // Both static ids are sent, whichever of them is "-1".
                e.Result = LanmeLor.BLLhuoyunHttps.cmdPutCall(sGoodsId, sTruckId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The report's result is not read, so its outcome leaves the form unchanged.
        /// </summary>
        private void bw_exePutCall(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
