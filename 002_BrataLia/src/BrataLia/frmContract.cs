/*
 * Hosts one user control at a time in a fill-docked middle panel of a single shared window, for
 * contract, garage and insurance screens. The window is created on first use, either by the
 * Instance property or by any of the three static Load methods. Each Load method picks a screen by
 * a string key, clears the panel, passes its arguments to that screen through the screen's static
 * members, adds the screen's shared instance, then sets the title and window size. Hosted screens
 * close the window with lgCloseFrmOK or lgCloseFrmNO. They can store location text with
 * lgSetNewLocations, and that text is read back through strLocations and strLocationsTime.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

using BrataLia.COL;
using BrataLia.UIL.MyContract;
using BrataLia.UIL.Garage;
using BrataLia.UIL.Insurance;

namespace BrataLia
{
    public partial class frmContract : CSharpWin.SkinForm
    {
        private static frmContract instance = null;

        /// <summary>
        /// Static fields, so the values are shared by every reference to the window and outlive any
        /// single showing of it.
        /// </summary>
        private static string sLocations;
        private static string sLocationsTime;

        /// <summary>
        /// Reads and writes the static field, so every reference to the window gets the same value.
        /// </summary>
        public string strLocations
        {
            set { sLocations = value; }
            get { return sLocations; }
        }

        public string strLocationsTime
        {
            set { sLocationsTime = value; }
            get { return sLocationsTime; }
        }

        /// <summary>
        /// Private, so the window is only created through the lazy null checks in Instance and the
        /// Load methods.
        /// </summary>
        private frmContract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read, not only the first, makes the panel visible and empties both location
        /// strings. For example, after lgSetNewLocations("A", "B"), reading Instance.strLocations
        /// gives "" because this getter clears the value first. To read the stored values, keep a
        /// reference obtained before they were set.
        /// </summary>
        public static frmContract Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new frmContract();
                }
                instance.pnMiddle.Visible = true;
                instance.lgClearFrm();
                return instance;
            }
        }
        
        /// <summary>
        /// Both fields become empty strings, not null, so callers can test them for emptiness
        /// without a null check.
        /// </summary>
        private void lgClearFrm()
        {
            sLocations = "";
            sLocationsTime = "";
        }
        
        /// <summary>
        /// Which parameters matter depends on the key. Request and Select use mColContract only.
        /// Create, Update and Sign also use mColUserInfo. Detail uses only sContract_id. Commented
        /// uses the id, party and both user types, and Complain uses the id and party. An unknown
        /// key changes nothing. Unlike Instance, this method does not reset the location strings or
        /// the panel's visibility.
        /// </summary>
        public static void LoadNewControl(string sFrmName, ColContract mColContract, ColUserInfo mColUserInfo,string sContract_id,string sParty, string sUser_type, string sOther_user_type)
        {
            //检查
            try
            {
                // Same lazy creation as Instance, but without clearing any state.
                if (instance == null)
                {
                    instance = new frmContract();
                }

                switch (sFrmName)
                {
                    case "Request":
                        instance.Text = "发送定货请求";
                        // Clearing first keeps exactly one screen in the panel. The screens are
                        // shared instances that are added again on later calls.
                        instance.pnMiddle.Controls.Clear();

                        // The screen's data is loaded before the screen is added to the panel.
                        UIL.MyContract.Request.LoadDataByObj(mColContract);
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Request.Instance);
                        // Width stays at 758, matching the designer's MaximumSize of 758×646.
                        // Heights of 322 and 460 shrink the window for the shorter screens.
                        instance.Size = new Size(758, 322);
                        break;
                    case "Select":
                        instance.Text = "选择合同对象";
                        instance.pnMiddle.Controls.Clear();

                        UIL.MyContract.Select.LoadDataByObj(mColContract);
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Select.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Create":
                        instance.Text = "写合同";
                        instance.pnMiddle.Controls.Clear();

                        // Create and Update share one screen. The first argument, true here and
                        // false for Update, is the only input that tells the screen which mode it
                        // is in.
                        UIL.MyContract.Create.LoadDataByObj(true, mColContract, mColUserInfo);
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Create.Instance); 
                        instance.Size = new Size(758, 646);
                        break;
                    case "Sign":
                        instance.Text = "签合同";
                        instance.pnMiddle.Controls.Clear();

                        UIL.MyContract.Sign.LoadDataByObj(mColContract, mColUserInfo);
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Sign.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Update":
                        instance.Text = "修改合同";
                        instance.pnMiddle.Controls.Clear();

                        UIL.MyContract.Create.LoadDataByObj(false, mColContract, mColUserInfo);
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Create.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Detail":
                        instance.Text = "合同详情";
                        instance.pnMiddle.Controls.Clear();

                        // The id is set before the screen's Instance is read, so the screen has it
                        // when it is added.
                        UIL.MyContract.Detail.Contract_id = sContract_id;
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Detail.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Commented":
                        instance.Text = "我要评价";
                        instance.pnMiddle.Controls.Clear();

                        UIL.MyContract.Commented.strContract_id = sContract_id;
                        UIL.MyContract.Commented.strParty = sParty;
                        UIL.MyContract.Commented.strUser_type = sUser_type;
                        UIL.MyContract.Commented.strOther_user_type = sOther_user_type;
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Commented.Instance);
                        instance.Size = new Size(758, 460);
                        break;
                    case "Complain":
                        instance.Text = "我要申诉";
                        instance.pnMiddle.Controls.Clear();

                        UIL.MyContract.Complain.strContract_id = sContract_id;
                        UIL.MyContract.Complain.strParty = sParty;
                        instance.pnMiddle.Controls.Add(UIL.MyContract.Complain.Instance);
                        instance.Size = new Size(758, 460);
                        break; 

                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure only shows the message and returns. The window stays as far as the
                // switch got, for example with the panel cleared but no screen added.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The keys map to garage screens. Create and Update share one screen and differ only by
        /// boolUpd; CreateHave and UpdateHave work the same way. Select passes no arguments,
        /// CreateMsg passes only sMobile, and Detail passes only sUserId.
        /// </summary>
        public static void LoadGarageControl(string sFrmName, string sUserId,string sMobile)
        {
            //检查
            try
            {
                if (instance == null)
                {
                    instance = new frmContract();
                }

                switch (sFrmName)
                {
                    case "Select":
                        instance.Text = "添加车辆";
                        instance.pnMiddle.Controls.Clear();

                        instance.pnMiddle.Controls.Add(UIL.Garage.Select.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Create":
                        instance.Text = "添加车辆";
                        instance.pnMiddle.Controls.Clear();

                        // boolUpd is static on the screen, so every call must set it explicitly;
                        // otherwise the mode from the previous call would carry over.
                        UIL.Garage.Create.boolUpd = false;
                        UIL.Garage.Create.strUserId = sUserId;
                        UIL.Garage.Create.strMobile = sMobile;
                        instance.pnMiddle.Controls.Add(UIL.Garage.Create.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Update":
                        instance.Text = "修改车辆";
                        instance.pnMiddle.Controls.Clear();

                        UIL.Garage.Create.boolUpd = true;
                        UIL.Garage.Create.strUserId = sUserId;
                        UIL.Garage.Create.strMobile = sMobile;
                        instance.pnMiddle.Controls.Add(UIL.Garage.Create.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "CreateHave":
                        instance.Text = "添加车辆";
                        instance.pnMiddle.Controls.Clear();

                        UIL.Garage.CreateHave.boolUpd = false;
                        UIL.Garage.CreateHave.strUserId = sUserId;
                        UIL.Garage.CreateHave.strMobile = sMobile;
                        instance.pnMiddle.Controls.Add(UIL.Garage.CreateHave.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "UpdateHave":
                        instance.Text = "修改车辆备注";
                        instance.pnMiddle.Controls.Clear();

                        UIL.Garage.CreateHave.boolUpd = true;
                        UIL.Garage.CreateHave.strUserId = sUserId;
                        UIL.Garage.CreateHave.strMobile = sMobile;
                        instance.pnMiddle.Controls.Add(UIL.Garage.CreateHave.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "CreateMsg":
                        instance.Text = "添加车辆";
                        instance.pnMiddle.Controls.Clear();

                        UIL.Garage.CreateMsg.strMobile = sMobile;
                        instance.pnMiddle.Controls.Add(UIL.Garage.CreateMsg.Instance);
                        instance.Size = new Size(758, 646);
                        break;
                    case "Detail":
                        instance.Text = "车辆详情";
                        instance.pnMiddle.Controls.Clear();

                        UIL.Garage.Detail.strUserId = sUserId;
                        instance.pnMiddle.Controls.Add(UIL.Garage.Detail.Instance);
                        instance.Size = new Size(758, 646);
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only the key "Detail" is handled; any other key leaves the window unchanged.
        /// </summary>
        public static void LoadInsuranceControl(string sFrmName, string sId)
        {
            //检查
            try
            {
                if (instance == null)
                {
                    instance = new frmContract();
                }

                switch (sFrmName)
                {
                    case "Detail":
                        instance.Text = "保险详情";
                        instance.pnMiddle.Controls.Clear();

                        // The id is set before the shared screen is added, matching the order used
                        // for the contract Detail screen.
                        UIL.Insurance.Detail.strId = sId;
                        instance.pnMiddle.Controls.Add(UIL.Insurance.Detail.Instance);
                        instance.Size = new Size(758, 646);
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requires that the window already exists. Setting DialogResult on a form shown with
        /// ShowDialog closes it and returns this value to the caller.
        /// </summary>
        public static void lgCloseFrmOK() 
        {
            instance.DialogResult = DialogResult.OK;
        }

        public static void lgCloseFrmNO() 
        {
            // Returns DialogResult.No rather than Cancel, so callers must test for No to detect
            // this outcome.
            instance.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Called by a hosted screen to hand values back to the caller. Because Instance clears
        /// these values on every read, the caller must read them through a reference it already
        /// holds.
        /// </summary>
        public static void lgSetNewLocations(string _sLocations,string _sLocationsTime) 
        {
            sLocations = _sLocations;
            sLocationsTime = _sLocationsTime;
        }
    }
}
