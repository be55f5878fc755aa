/*
 * A WinForms user control with three tabs: one publishes a goods listing, one publishes a truck
 * listing, and one resends the user's earlier listings. A single shared instance is reached
 * through Instance, and every access refills the pickers and the user's region defaults. Each
 * publish button first runs its check method, then builds a loading-time string and calls
 * BLLhuoyunHttps. On success it clears the entry fields and raises eRefreshUnreadExist. Messages
 * appear in a label and are hidden again by timShowMsg. The resend tab loads history into
 * dgvSelect through two BackgroundWorkers and resubmits the ticked rows by id.
 */
using LanmeLor;
using BrataLia.COL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia.UIL.MySubmit
{
    public partial class Default : UserControl
    {
        #region 事件申明

        /// <summary>
        /// Handlers receive an extra string tag; this control only ever raises the event with
        /// "RefreshUnreadExist", after a goods or truck listing is published.
        /// </summary>
        public delegate void refreshUnreadExist(object sender, EventArgs e, string sType);
        public event refreshUnreadExist eRefreshUnreadExist;

        #endregion

        #region 全局变量

        /// <summary>
        /// Countdown of timer ticks before the message labels are hidden. lgShowMsg sets it,
        /// timShowMsg_Tick decrements it, and it returns to 1 once the labels are hidden.
        /// </summary>
        private int iShowMsg = 1;
        /// <summary>
        /// Ids of the chosen truck destinations, in the order they were added (at most 5, no
        /// duplicates). Its order must match the "|"-separated segments in txtCityShow, because
        /// btnDelCity_Click removes the last entry from both. It is cleared after a successful
        /// truck submit.
        /// </summary>
        private List<string> lstToCity = new List<string>();
        /// <summary>
        /// Tab index copied from the static iSelectIndex on each Instance access and applied at the
        /// end of lgBindFrmLoad.
        /// </summary>
        private int iSelectTab;
        /// <summary>
        /// Shared across all uses; whatever value it holds when Instance is read decides which tab
        /// is shown.
        /// </summary>
        public static int iSelectIndex = 0;
        #endregion

        #region 构造函数

        /// <summary>
        /// Private, so the only way to get the control is through Instance. That keeps a single
        /// copy whose destination list and grid contents survive between uses.
        /// </summary>
        private Default()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region 静态实例

        /// <summary>
        /// Created lazily on the first Instance access and never replaced afterwards.
        /// </summary>
        private static Default instance;
        public static Default Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Default();
                }
                // Because this runs on every access, not only on creation, each read of Instance
                // resets the form defaults and reselects the requested tab.
                instance.iSelectTab = Default.iSelectIndex;

                instance.lgBindFrmLoad();
                instance.lgBindFrmUserPro();
                return instance;
            }
        }

        #endregion

        #region 全局事件

        #region 加载显示

        /// <summary>
        /// 加载调用
        /// </summary>
        private void lgBindFrmLoad()
        {
            try
            {
                // Each list is filled only while empty. Because lgBindFrmLoad runs on every
                // Instance access, these guards stop the items being added again each time.
                if (cmbSubIdGoodsG.Items.Count == 0)
                {
                    //货源发布--货物类型
                    cmbSubIdGoodsG.Items.AddRange("普货`重货`百货`泡货`食品`设备`饮料`电器`建材`化工`木材`家畜`饲料`家具`纺织品`日用品`药品`矿产`邮包`蔬菜".Split('`'));
                }

                if (cmbSubIdTruckG.Items.Count == 0)
                {
                    //货源发布--要求车型
                    cmbSubIdTruckG.Items.AddRange("车型不限`高栏车`低栏车`平板车`开顶厢车`封顶厢车`集装箱车`冷藏车`危货车`猪笼车`自卸车`爬梯车`凹底平车`轿运车`粉尘车`特种车`面包车".Split('`'));
                }

                if (cmbLengthG.Items.Count == 0)
                {
                    //货源发布--车型车长
                    cmbLengthG.Items.AddRange("3.8`4.2`4.3`5.2`6.2`6.5`6.8`7.2`7.6`7.8`8.6`8`9.6`12`12.5`13`13.5`14.5`14.6`15`16`17`17.5`18`19.5`21".Split('`'));
                }

                if (cmbTimeG.Items.Count == 0)
                {
                    //货源发布--装车时间
                    cmbTimeG.Items.AddRange("上午`下午`晚上".Split('`'));
                }

                if (cmbExpiryG.Items.Count == 0)
                {
                    //货源发布--信息保留
                    cmbExpiryG.Items.AddRange("1`2`3`4`5`6`7`8".Split('`'));
                }

                if (cmbSubIdTruckT.Items.Count == 0)
                {
                    //车源发布--货车车型
                    cmbSubIdTruckT.Items.AddRange("高栏车`低栏车`平板车`开顶厢车`封顶厢车`集装箱车`冷藏车`危货车`猪笼车`自卸车`爬梯车`凹底平车`轿运车`粉尘车`特种车`面包车`货车".Split('`'));
                }

                if (cmbLengthT.Items.Count == 0)
                {
                    //车源发布--车型车长
                    cmbLengthT.Items.AddRange("3.8`4.2`4.3`5.2`6.2`6.5`6.8`7.2`7.6`7.8`8.6`8`9.6`12`12.5`13`13.5`14.5`14.6`15`16`17`17.5`18`19.5`21".Split('`'));
                }

                if (cmbTimeT.Items.Count == 0)
                {
                    //车源发布--装货时间
                    cmbTimeT.Items.AddRange("上午`下午`晚上".Split('`'));
                }

                if (cmbExpiryT.Items.Count == 0)
                {
                    //车源发布--信息保留
                    cmbExpiryT.Items.AddRange("1`2`3`4`5`6`7`8".Split('`'));
                }

                // Setting these raises CheckedChanged when the state actually changes. The handler
                // then resets the length and quantity fields and shows the whole-truck panel
                // instead of the reserved-length panel.
                radTypeG1.Checked = true;
                radTypeT1.Checked = true;

                //货源发布--车型车长
                cmbLengthG.Text = "9.6";
                // The length is free text (DropDown style), so "9.6" is set as text rather than by
                // index. A quantity of 1 is the default truck count.
                txtQuantityG.Text = "1";

                //货源发布--货物类别
                cmbSubIdGoodsG.SelectedIndex = 0;

                //货源发布--要求车型
                cmbSubIdTruckG.SelectedIndex = 0;

                //货源发布--装车时间
                cmbTimeG.SelectedIndex = LanmeLor.ModuleBLL.getNowAMPM();

                //货源发布--信息保留
                cmbExpiryG.SelectedIndex = 0;

                // The date picker is moved to today on every Instance access. This matters because
                // the check methods reject any date earlier than today.
                dtpGo_timeG.Value = DateTime.Now;

                //车源发布--车型长度
                cmbLengthT.Text = "9.6";
                // Truck defaults mirror the goods tab. The time-of-day index comes from
                // ModuleBLL.getNowAMPM and must fall within the three entries added above.
                txtQuantityT.Text = "1";

                //车源发布--货车车型
                cmbSubIdTruckT.SelectedIndex = 0;

                //车源发布--装货时间
                cmbTimeT.SelectedIndex = LanmeLor.ModuleBLL.getNowAMPM();

                //车源发布--信息保留
                cmbExpiryT.SelectedIndex = 0;

                dtpGo_timeT.Value = DateTime.Now;

                // Both publish buttons are re-enabled here, so a button left disabled is restored
                // the next time Instance is read.
                btnSubmitG.Enabled = true;
                btnSubmitT.Enabled = true;

                // If this changes the selected tab to the resend page,
                // tabSubmit_SelectedIndexChanged runs and starts loading the history.
                tabSubmit.SelectedIndex = iSelectTab;
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }

        /// <summary>
        /// 绑定用户信息
        /// </summary>
        private void lgBindFrmUserPro()
        {
            try
            {
                // The origin pickers for both tabs are preset from the logged-in user's province,
                // city and area names. The destination pickers only load the user's province list,
                // so a destination must still be chosen by hand.
                cmbCityGoG.lgSetDataByName(UserData.mUserInfo.Region_ProvName, UserData.mUserInfo.Region_CityName, UserData.mUserInfo.Region_AreaName, "GoodsGo");
                cmbCityGoT.lgSetDataByName(UserData.mUserInfo.Region_ProvName, UserData.mUserInfo.Region_CityName, UserData.mUserInfo.Region_AreaName, "TruckGo");
                cmbCityToG.lgLoadUserProv("GoodsTo");
                cmbCityToT.lgLoadUserProv("TruckTo");
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        #endregion

        #region 添加或删除城市

        /// <summary>
        /// 添加目的城市
        /// </summary>
        private void btnAddCity_Click(object sender, EventArgs e)
        {
            // The destination picker reports "0" when nothing is selected. Both that check and the
            // duplicate check compare the trimmed id, so an id is stored once however it is
            // padded.
            try
            {
                //展示
                if (cmbCityToT.lgGetSelectId().Trim() == "0")
                {
                    MessageBox.Show("请选择目的城市");
                    return;
                }
                //5个目的地
                if (lstToCity.Count >= 5)
                {
                    MessageBox.Show("目的城市最多只允许添加 5 个");
                    return;
                }
                //判断重复
                foreach (string sCity in lstToCity)
                {
                    if (cmbCityToT.lgGetSelectId().Trim().Equals(sCity))
                    {
                        MessageBox.Show("目的城市已在列表中，请不要重复输入");
                        return;
                    }
                }
                //添加
                lstToCity.Add(cmbCityToT.lgGetSelectId().Trim());

                // The first city replaces the placeholder text outright; later cities are appended
                // after a "|" separator. That format is what btnDelCity_Click splits on.
                if (lstToCity.Count == 1)
                {
                    txtCityShow.Text = string.Format("  {0}  ", cmbCityToT.lgGetCityName().Trim());
                }
                else
                {
                    txtCityShow.Text += string.Format("|  {0}  ", cmbCityToT.lgGetCityName().Trim());
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// 删除目的城市
        /// </summary>
        private void btnDelCity_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list the display is left untouched, so the placeholder text stays
                // until a city is added.
                if (lstToCity.Count == 0)
                {
                    MessageBox.Show("列表中没有目的城市");
                    return;
                }
                //删除集合
                lstToCity.RemoveAt(lstToCity.Count - 1);

                //删除显示
                string[] sCities = txtCityShow.Text.Trim().Split('|');
                // With only one segment left, the box is emptied rather than rebuilt.
                if (sCities.Length == 0 || sCities.Length == 1)
                {
                    txtCityShow.Text = "";
                    return;
                }
                // The box is rebuilt from every segment except the last, in the same format
                // btnAddCity_Click writes. For example, "A | B | C" splits into three parts and is
                // rebuilt as "A | B", while lstToCity loses "C" at the same time.
                txtCityShow.Text = string.Format("  {0}  ", sCities[0].Trim());
                for (int i = 1; i < sCities.Length - 1; i++)
                {
                    txtCityShow.Text += string.Format("|  {0}  ", sCities[i].Trim());
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }
        #endregion

        #region 发布
        /// <summary>
        /// 发布按钮
        /// </summary>
        private void btnSubmitG_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while validation and the synchronous HTTP call run,
                // which blocks a second click from posting a duplicate. Every exit path below
                // turns it back on.
                btnSubmitG.Enabled = false;
                //检查货源输入
                if (lgCheckGoodsInput() == false)
                {
                    btnSubmitG.Enabled = true;
                    return;
                }
                //装货时间字符串
                string go_time = string.Format("{0}-{1}-{2}+{3}", dtpGo_timeG.Value.Year.ToString(), dtpGo_timeG.Value.Month.ToString()
                    , dtpGo_timeG.Value.Day.ToString(), LanmeLor.ModuleBLL.turnAPtoTime(cmbTimeG.Text.Trim()));

                //提交发布
                object o = BLLhuoyunHttps.cmdSubmitGoods(
                    cmbCityGoG.lgGetSelectId(),
                    cmbCityToG.lgGetSelectId(),
                    "",
                    "",
                    ModuleBLL.turnCheCheckToStr(radTypeG1.Checked, cheTypeG3.Checked),
                    cmbExpiryG.Text.Trim(),
                    radTypeG1.Checked ? cmbLengthG.Text.Trim() : ModuleBLL.ConvertDec(txtRestLengthG.Text.Trim()).ToString(),
                    txtVolumeG.Text.Trim(),
                    txtLoadG.Text.Trim(),
                    go_time,
                    txtQuantityG.Text.Trim(),
                    cmbSubIdGoodsG.Text.Trim(),
                    cmbSubIdTruckG.Text.Trim(),
                    txtDescriptionG.Text.Trim()
                    );
                // A non-null return counts as success. Only the cargo details are cleared; the
                // cities, date, time slot, expiry and charter choice are kept for the next
                // listing.
                if (o != null)
                {
                    lgShowMsg(lbShowMsgGI, 2, 348, 488, "发布成功，已群发通知匹配司机");

                    cmbSubIdGoodsG.SelectedIndex = 0;
                    txtLoadG.Text = "";
                    txtVolumeG.Text = "";
                    cmbLengthG.Text = "9.6";
                    txtQuantityG.Text = "1";
                    txtRestLengthG.Text = "";
                    txtDescriptionG.Text = "";

                    // The charter/shared flag just submitted is kept in UserData, and subscribers
                    // are told to refresh.
                    UserData.sGoodsType = ModuleBLL.turnCheCheckToStr(radTypeG1.Checked, cheTypeG3.Checked);
                    if (eRefreshUnreadExist != null)
                        eRefreshUnreadExist(sender, new EventArgs(), "RefreshUnreadExist");
                    cmbSubIdGoodsG.Focus();
                }
                else
                {
                    MessageBox.Show("未知错误");
                }
                btnSubmitG.Enabled = true;
            }
            catch (Exception ex)
            {
                // Exceptions from the HTTP call are shown in the timed label near the publish
                // button rather than in a message box.
                lgShowMsg(lbShowMsgGI, 2, 344, 488, ex.Message);
                btnSubmitG.Enabled = true;
            }
        }

        /// <summary>
        /// 检查货源输入内容
        /// </summary>
        private bool lgCheckGoodsInput()
        {
            // Checks run top to bottom and stop at the first failure. Each failure places the
            // message near the offending field, focuses that field and returns false.
            try
            {
                //装货城市
                if (cmbCityGoG.lgGetSelectId().Equals("0"))
                {
                    lgShowMsg(lbShowMsgGI, 2, 164, 40, "请选择 装货城市");
                    cmbCityGoG.Focus();
                    return false;
                }
                //卸货城市
                if (cmbCityToG.lgGetSelectId().Equals("0"))
                {
                    lgShowMsg(lbShowMsgGI, 2, 164, 84, "请选择 卸货城市");
                    cmbCityToG.Focus();
                    return false;
                }
                //货物类型
                if (cmbSubIdGoodsG.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgGI, 2, 164, 128, "请填写 货物类型");
                    cmbSubIdGoodsG.Focus();
                    return false;
                }
                //每车可装
                if (txtLoadG.Text.Trim().Length == 0 && txtVolumeG.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgGI, 2, 164, 172, "请填写 重量方数");
                    txtLoadG.Focus();
                    return false;
                }
                // At least one of weight and volume must be filled in. Each is then also passed to
                // CheckDec, so whether a blank partner field is accepted depends on what CheckDec
                // returns for an empty string.
                if (ModuleBLL.CheckDec(txtLoadG.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgGI, 2, 164, 172, "请填写正确的 货物重量，只能输入数字");
                    txtLoadG.Focus();
                    return false;
                }
                if (ModuleBLL.CheckDec(txtVolumeG.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgGI, 2, 284, 172, "请填写正确的 货物方数，只能输入数字");
                    txtVolumeG.Focus();
                    return false;
                }

                // In whole-truck mode the truck length is required, numeric and at most 30: "30"
                // passes, "30.5" fails. Otherwise the reserved length is checked instead, and it
                // has no emptiness test of its own.
                if (radTypeG1.Checked)
                {
                    //车长
                    if (cmbLengthG.Text.Trim().Length == 0)
                    {
                        lgShowMsg(lbShowMsgGI, 2, 284, 260, "请选择 车长");
                        cmbLengthG.Focus();
                        return false;
                    }
                    if (ModuleBLL.CheckDec(cmbLengthG.Text.Trim()) == false)
                    {
                        lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写正确的 车长，只能输入数字");
                        cmbLengthG.Focus();
                        return false;
                    }
                    if (ModuleBLL.ConvertDec(cmbLengthG.Text.Trim()) > 30)
                    {
                        lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写正确的 车长，只能输入小于或等于 30 数字");
                        cmbLengthG.Focus();
                        return false;
                    }
                }
                else
                {
                    //预留车位
                    if (ModuleBLL.CheckDec(txtRestLengthG.Text.Trim()) == false)
                    {
                        lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写正确的 米数，只能输入数字");
                        txtRestLengthG.Focus();
                        return false;
                    }
                    if (ModuleBLL.ConvertDec(txtRestLengthG.Text.Trim()) > 30)
                    {
                        lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写正确的 米数，只能输入小于或等于 30 数字");
                        txtRestLengthG.Focus();
                        return false;
                    }
                }

                //台数
                if (txtQuantityG.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写 台数");
                    txtQuantityG.Focus();
                    return false;
                }
                // The truck count must pass CheckInt, so a decimal such as "1.5" is refused even
                // though it passed the emptiness test above.
                if (ModuleBLL.CheckInt(txtQuantityG.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgGI, 2, 284, 260, "请填写正确的 台数，只能输入数字");
                    txtQuantityG.Focus();
                    return false;
                }
                //装货时间
                if (dtpGo_timeG.Value.Date < DateTime.Now.Date)
                {
                    // Only the date parts are compared, so today's date passes at any hour and
                    // only earlier days are refused.
                    lgShowMsg(lbShowMsgGI, 2, 164, 304, "请填写正确的 装车时间，装车时间不能是在今天之前");
                    dtpGo_timeG.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; }
        }

        /// <summary>
        /// 点击车源发布
        /// </summary>
        private void btnSubmitT_Click(object sender, EventArgs e)
        {
            try
            {
                // The same double-click guard as the goods button; each return below re-enables
                // the button.
                btnSubmitT.Enabled = false;
                //检查货车输入
                if (lgCheckTruckInput() == false)
                {
                    btnSubmitT.Enabled = true;
                    return;
                }
                //装货时间字符串
                string go_time = string.Format("{0}-{1}-{2}+{3}", dtpGo_timeT.Value.Year.ToString()
                    , dtpGo_timeT.Value.Month.ToString(), dtpGo_timeT.Value.Day.ToString(), LanmeLor.ModuleBLL.turnAPtoTime(cmbTimeT.Text.Trim()));

                //提交发布
                object o = BLLhuoyunHttps.cmdSubmitTruck(
                    cmbCityGoT.lgGetSelectId(),
                    lstToCity,
                    ModuleBLL.turnCheCheckToStr(radTypeT1.Checked, false),
                    cmbExpiryT.Text.Trim(),
                    radTypeT1.Checked ? cmbLengthT.Text.Trim() : ModuleBLL.ConvertDec(txtRestLengthT.Text.Trim()).ToString(),
                    txtVolumeT.Text.Trim(),
                    txtLoadT.Text.Trim(),
                    go_time,
                    txtQuantityT.Text.Trim(),
                    cmbSubIdTruckT.Text.Trim(),
                    txtDescriptionT.Text.Trim()
                    );
                // The destination list object itself was passed to cmdSubmitTruck. It is cleared
                // only after that call has returned, together with the display box, so the next
                // listing starts with no destinations.
                if (o != null)
                {
                    lgShowMsg(lbShowMsgTI, 2, 344, 488, "发布成功，已群发通知匹配货主");

                    txtCityShow.Text = "";
                    lstToCity.Clear();

                    txtLoadT.Text = "";
                    txtVolumeT.Text = "";
                    cmbLengthT.Text = "9.6";
                    txtQuantityT.Text = "1";
                    txtRestLengthT.Text = "";
                    txtDescriptionT.Text = "";
                    // The second flag is fixed at false because the truck tab has no "either"
                    // checkbox, unlike cheTypeG3 on the goods tab.
                    UserData.sTruckType = ModuleBLL.turnCheCheckToStr(radTypeT1.Checked, false);
                    if (eRefreshUnreadExist != null)
                        eRefreshUnreadExist(sender, new EventArgs(), "RefreshUnreadExist");
                    // Focus moves to the add-city button, since adding destinations is the first
                    // required step for a new truck listing.
                    btnAddCity.Focus();
                }
                else
                {
                    MessageBox.Show("未知错误");
                }
                btnSubmitT.Enabled = true;
            }
            catch (Exception ex)
            {
                lgShowMsg(lbShowMsgTI, 2, 344, 488, ex.Message);
                btnSubmitT.Enabled = true;
            }
        }

        /// <summary>
        /// 检查车源输入内容
        /// </summary>
        private bool lgCheckTruckInput()
        {
            // Same pattern as lgCheckGoodsInput, but the destinations come from lstToCity rather
            // than a picker. The truck count is checked before the capacity fields, which sets
            // which message appears first.
            try
            {
                //出发城市
                if (cmbCityGoT.lgGetSelectId().Equals("0"))
                {
                    lgShowMsg(lbShowMsgTI, 2, 164, 40, "请选择 出发城市");
                    cmbCityGoT.Focus();
                    return false;
                }
                //目的城市
                if (lstToCity.Count == 0)
                {
                    // At least one destination must have been added with btnAddCity_Click. A city
                    // that is selected in cmbCityToT but not added does not count.
                    lgShowMsg(lbShowMsgTI, 2, 164, 84, "请添加 目的城市");
                    btnAddCity.Focus();
                    return false;
                }

                if (radTypeT1.Checked)
                {
                    //车长
                    if (cmbLengthT.Text.Trim().Length == 0)
                    {
                        lgShowMsg(lbShowMsgTI, 2, 164, 236, "请选择 车长");
                        cmbLengthT.Focus();
                        return false;
                    }
                    if (ModuleBLL.CheckDec(cmbLengthT.Text.Trim()) == false)
                    {
                        lgShowMsg(lbShowMsgTI, 2, 164, 236, "请填写正确的 车长，只能输入数字");
                        cmbLengthT.Focus();
                        return false;
                    }
                    if (ModuleBLL.ConvertDec(cmbLengthT.Text.Trim()) > 30)
                    {
                        lgShowMsg(lbShowMsgTI, 2, 164, 236, "请填写正确的 车长，只能输入小于或等于 30 数字");
                        cmbLengthT.Focus();
                        return false;
                    }
                }
                else
                {
                    //预留车位
                    if (ModuleBLL.CheckDec(txtRestLengthT.Text.Trim()) == false)
                    {
                        lgShowMsg(lbShowMsgTI, 2, 164, 236, "请填写正确的 米数，只能输入数字");
                        txtRestLengthT.Focus();
                        return false;
                    }
                    if (ModuleBLL.ConvertDec(txtRestLengthT.Text.Trim()) > 30)
                    {
                        lgShowMsg(lbShowMsgTI, 2, 164, 236, "请填写正确的 米数，只能输入小于或等于 30 数字");
                        txtRestLengthT.Focus();
                        return false;
                    }
                }

                //台数
                if (txtQuantityT.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgTI, 2, 280, 236, "请填写 台数");
                    txtQuantityT.Focus();
                    return false;
                }
                if (ModuleBLL.CheckInt(txtQuantityT.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgTI, 2, 280, 236, "请填写正确的 台数，只能输入数字");
                    txtQuantityT.Focus();
                    return false;
                }

                //可以装载
                if (txtLoadT.Text.Trim().Length == 0 && txtVolumeT.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgTI, 2, 164, 280, "请填写 可以装载");
                    txtLoadT.Focus();
                    return false;
                }
                // As on the goods tab, at least one of weight and volume must be present, and each
                // value must then pass CheckDec.
                if (ModuleBLL.CheckDec(txtLoadT.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgTI, 2, 164, 280, "请填写正确的 可以装载重量，只能输入数字");
                    txtLoadT.Focus();
                    return false;
                }
                if (ModuleBLL.CheckDec(txtVolumeT.Text.Trim()) == false)
                {
                    lgShowMsg(lbShowMsgTI, 2, 280, 280, "请填写正确的 可以装载方数，只能输入数字");
                    txtVolumeT.Focus();
                    return false;
                }
                //装货时间
                if (dtpGo_timeT.Value.Date < DateTime.Now.Date)
                {
                    // Only the date parts are compared, so the current day is accepted.
                    lgShowMsg(lbShowMsgTI, 2, 164, 328, "请填写正确的 装货时间，装货时间不能是在今天之前");
                    dtpGo_timeT.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; }
        }

        #endregion

        #region 错误警告信息显示

        /// <summary>
        /// 错误警告信息显示时间
        /// </summary>
        private void timShowMsg_Tick(object sender, EventArgs e)
        {
            try
            {
                // The designer sets a 1000 ms interval, so the value passed to lgShowMsg as
                // iSecond is roughly the number of seconds a message stays visible. With 2, the
                // second tick hides it.
                iShowMsg--;

                if (iShowMsg == 0)
                {
                    // Both tabs' labels are cleared whichever one was shown, and the counter is
                    // reset to 1 ready for the next message.
                    lbShowMsgGI.Text = "";
                    lbShowMsgGI.Visible = false;

                    lbShowMsgTI.Text = "";
                    lbShowMsgTI.Visible = false;

                    timShowMsg.Enabled = false;
                    iShowMsg = 1;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="iSecond">显示几秒</param>
        /// <param name="iLabX">错误信息位置</param>
        /// <param name="iLabY">错误信息位置</param>
        /// <param name="sMsg">错误信息内容</param>
        private void lgShowMsg(Label lbShowMsg, int iSecond, int iLabX, int iLabY, string sMsg)
        {
            try
            {
                // Calling this again while a message is showing resets the countdown, so the
                // newest message gets its full time. Only the label passed in is moved and shown.
                iShowMsg = iSecond;

                // Coordinates are relative to the label's group box, so callers pass positions
                // near the field the message is about.
                lbShowMsg.Location = new System.Drawing.Point(iLabX, iLabY);
                lbShowMsg.Text = sMsg;
                lbShowMsg.Visible = true;
                timShowMsg.Enabled = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        #endregion

        #region 标签改变

        private void tabSubmit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tabSubmit.SelectedTab.Name)
                {
                    case "tpSubmitGoods":
                        break;
                    case "tpSubmitTruck":
                        break;
                    case "tpSubmitRe":
                        // Opening the resend tab empties the grid and then starts two independent
                        // background loads. Rows from goods and trucks are appended in whichever
                        // order the two requests finish.
                        dgvSelect.Rows.Clear();
                        lwSelectMyGoods();// 历史货源信息查询
                        lwSelectMyTruck();// 历史货车信息查询

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        #endregion

        #region 历史信息查询

        /// <summary>
        /// 查询历史货源信息
        /// </summary>
        private void lwSelectMyGoods()
        {
            try
            {
                // A new worker is created on every load. Because it is started from the UI thread,
                // its completion handler runs back on that thread, where the grid may be updated.
                BackgroundWorker bw = new BackgroundWorker();
                //添加bw.DoWork事件
                bw.DoWork += new DoWorkEventHandler(bw_cmdSelectMyGoods);
                //添加bw.RunWorkerCompleted事件
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeSelectMyGoods);
                //指定是否支持进度报告
                bw.WorkerReportsProgress = false;
                //异步执行DoWork
                bw.RunWorkerAsync();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Errors are handed on, so that the completed handler's read of Result fails and reports
        /// the network message.
        /// </summary>
        private void bw_cmdSelectMyGoods(object sender, DoWorkEventArgs e)
        {
            try
            {
                //执行是耗时的操作
                e.Result = BLLhuoyunHttps.cmdGetMyGoods();
            }
            catch { throw; }
        }

        private void bw_exeSelectMyGoods(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any exception raised in DoWork. That lands in the
                // catch below and is reported as a network failure.
                if (e.Result == null) return;
                // If the control has been removed from its parent before the load finished, the
                // result is dropped.
                if (this.Parent == null) return;
                //e.Result传入执行后返回的值

                List<ColGoodsInfo> lstColGoodsInfo = (List<ColGoodsInfo>)e.Result;

                // Each history entry becomes one grid row: the hidden Id column, an unticked
                // checkbox, the type label, "origin → destination，description", and the formatted
                // loading time. btnSubmitRe_Click later uses the Id and type columns.
                foreach (ColGoodsInfo mColGoodsInfo in lstColGoodsInfo)
                {
                    string descriptions = string.Format("{0} → {1}，{2}", mColGoodsInfo.Go_region.Trim(), mColGoodsInfo.To_region.Trim(), mColGoodsInfo.Descriptions.Trim());
                    string go_time = string.Format("{0} {1}", ModuleBLL.ConvertDateStr(mColGoodsInfo.Go_time.Trim()), mColGoodsInfo.Go_time_description.Trim());

                    string[] row = { mColGoodsInfo.Id.Trim(), "FALSE", "货源", descriptions, go_time };
                    dgvSelect.Rows.Add(row);
                }
            }
            catch { MessageBox.Show("联网失败，请检查你的网络"); }
        }

        /// <summary>
        /// 查询历史车源信息
        /// </summary>
        private void lwSelectMyTruck()
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                //添加bw.DoWork事件
                bw.DoWork += new DoWorkEventHandler(bw_cmdSelectMyTruck);
                //添加bw.RunWorkerCompleted事件
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeSelectMyTruck);
                //指定是否支持进度报告
                bw.WorkerReportsProgress = false;
                //异步执行DoWork
                bw.RunWorkerAsync();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Mirrors bw_cmdSelectMyGoods for truck history: a failure is rethrown here and reported
        /// by bw_exeSelectMyTruck when it reads e.Result.
        /// </summary>
        private void bw_cmdSelectMyTruck(object sender, DoWorkEventArgs e)
        {
            try
            {
                //执行是耗时的操作
                e.Result = BLLhuoyunHttps.cmdGetMyTruck();
            }
            catch { throw; }
        }

        private void bw_exeSelectMyTruck(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null) return;
                if (this.Parent == null) return;
                //e.Result传入执行后返回的值

                List<ColTruckInfo> lstColTruckInfo = (List<ColTruckInfo>)e.Result;

                foreach (ColTruckInfo mColTruckInfo in lstColTruckInfo)
                {
                    string descriptions = string.Format("{0} → {1}，{2}", mColTruckInfo.Go_region.Trim(), mColTruckInfo.To_region.Trim(), mColTruckInfo.Descriptions.Trim());
                    string go_time = string.Format("{0} {1}", ModuleBLL.ConvertDateStr(mColTruckInfo.Go_time.Trim()), mColTruckInfo.Go_time_description.Trim());

                    // The type label "车源" must match the text btnSubmitRe_Click compares against
                    // to put this id in the truck list.
                    string[] row = { mColTruckInfo.Id.Trim(), "FALSE", "车源", descriptions, go_time };
                    dgvSelect.Rows.Add(row);
                }
            }
            catch { MessageBox.Show("联网失败，请检查你的网络"); }
        }

        #endregion

        #region 信息批量重发

        /// <summary>
        /// 信息批量重新发布
        /// </summary>
        private void btnSubmitRe_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSelect.Rows.Count == 0) return;

                List<string> lstGID = new List<string>();
                List<string> lstTID = new List<string>();
                // Unticked rows hold "FALSE" or false, which Convert.ToBoolean turns into false.
                // The Type cell's text then decides whether a ticked row's Id goes into the goods
                // list or the truck list.
                for (int i = 0; i < dgvSelect.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvSelect.Rows[i].Cells["selectAll"].Value) == true)
                    {
                        if (dgvSelect.Rows[i].Cells["Type"].Value.ToString().Trim().Equals("货源"))
                        {
                            lstGID.Add(dgvSelect.Rows[i].Cells["Id"].Value.ToString().Trim());
                        }
                        else if (dgvSelect.Rows[i].Cells["Type"].Value.ToString().Trim().Equals("车源"))
                        {
                            lstTID.Add(dgvSelect.Rows[i].Cells["Id"].Value.ToString().Trim());
                        }
                    }

                }
                // Rows with neither type label are ignored, so nothing is sent unless at least one
                // goods or truck row is ticked.
                if (lstGID.Count == 0 && lstTID.Count == 0)
                {
                    MessageBox.Show("请选择要重发的货源信息或者车源信息");
                    return;
                }

                // bResent becomes true when either call returns a result; only then is the list
                // reloaded. Any exception is reported as a network failure.
                bool bResent = false;
                if (lstGID.Count != 0)
                {
                    object o = BLLhuoyunHttps.cmdSubmitGoodsRe(lstGID);
                    if (o != null) bResent = true;
                }
                if (lstTID.Count != 0)
                {
                    object o = BLLhuoyunHttps.cmdSubmitTruckRe(lstTID);
                    if (o != null) bResent = true;
                }
                if (bResent)
                {
                    // After a resend the grid is emptied and both histories are loaded again in
                    // the background, so the list reflects the server's current state.
                    MessageBox.Show("重发成功，已群发通知司机或货主");
                    dgvSelect.Rows.Clear();
                    lwSelectMyGoods();// 历史货源信息查询
                    lwSelectMyTruck();// 历史货车信息查询
                }
            }
            catch { MessageBox.Show("重发失败，请检查你的网络"); }
        }
        #endregion

        #region 选择限制

        private void radTypeG1_CheckedChanged(object sender, EventArgs e)
        {
            // The "either way" checkbox is cleared on every toggle and is shown only in
            // whole-truck mode.
            cheTypeG3.Checked = false;
            cheTypeG3.Visible = radTypeG1.Checked;

            //货源发布--车型车长
            cmbLengthG.Text = "9.6";
            txtQuantityG.Text = "1";
            // Both panels are placed at the same point and exactly one is visible: the
            // length-and-count panel in whole-truck mode, the reserved-length panel otherwise.
            // Length, count and reserved length go back to their defaults.
            pnCarAllG.Location = new Point(32, 235);
            pnCarAllG.Visible = radTypeG1.Checked;
            txtRestLengthG.Text = "";
            pnRestG.Location = new Point(32, 235);
            pnRestG.Visible = !radTypeG1.Checked;
        }

        /// <summary>
        /// Runs on both checking and unchecking of radTypeT1. It swaps the same pair of panels as
        /// on the goods tab, at a shared position, with no extra checkbox to reset.
        /// </summary>
        private void radTypeT1_CheckedChanged(object sender, EventArgs e)
        {
            //车源发布--车型车长
            cmbLengthT.Text = "9.6";
            txtQuantityT.Text = "1";
            pnCarAllT.Location = new Point(31, 306);
            pnCarAllT.Visible = radTypeT1.Checked;
            txtRestLengthT.Text = "";
            pnRestT.Location = new Point(31, 306);
            pnRestT.Visible = !radTypeT1.Checked;
        }
        #endregion

        #endregion
    }
}
