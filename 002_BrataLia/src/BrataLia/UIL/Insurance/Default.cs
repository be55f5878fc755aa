/*
 * Hosts a two-tab insurance screen: the first tab takes the user from an agreement page to a
 * policy form and submits it, and the second lists past policies fetched in the background. One
 * shared control is handed out by Instance, which reloads the lists and agreement text and clears
 * the text fields on every access, so each visit starts again at the agreement step. On the form,
 * the type list carries a per-mille rate that drives the rate and premium boxes, the first goods
 * list fills the second, and a plate picker feeds the plate box. Submission asks the server switch
 * first, then runs the field checks, then sends every field as a string. Errors appear in labels
 * that a single shared countdown hides again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace BrataLia.UIL.Insurance
{
    /// <summary>
    /// 功能：我要投保
    /// 日期：2014-11-11
    /// </summary>
    public class Default : UserControl
    {
        /// <summary>
        /// The one shared control, created on first access to Instance and then reused, so field
        /// values and event wiring outlive each visit.
        /// </summary>
        private static Default instance;

        /// <summary>
        /// Holds designer components that need disposal, here the message timer; it is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private RichTextBox rtxAgreement;
        private Button btnNext;
        private GroupBox groAgreement;
        private PictureBox pictureBox1;
        private CheckBox cheAgree;
        private GroupBox groInfo1;
        private GroupBox groInfo2;
        private GroupBox groInfo3;
        /// <summary>
        /// Each item's value is the rate in per mille as a string, and its display text is what
        /// gets submitted as the type.
        /// </summary>
        private BrataLia.UIL.UserControls.nComboBox cmbInsuranceType;
        private Label label7;
        private Label label6;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label8;
        private Label label11;
        private Label label9;
        private Label label12;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label18;
        private Label label16;
        private Label label19;
        private Label label20;
        private Label label4;
        /// <summary>
        /// Read-only deductible summary, filled in lgLoadData.
        /// </summary>
        private TextBox txtAvoid;
        /// <summary>
        /// Tab 0 holds the policy form and tab 1 the record list, which is fetched whenever tab 1
        /// is selected.
        /// </summary>
        private TabControl tabSelect;
        private TabPage tpSelectOne;
        private TabPage tpSelectTwo;
        private BrataLia.UIL.UserControls.nTextBox txtNumber;
        /// <summary>
        /// Plate picker, hidden until the plate box gets focus; it writes its value back through
        /// UserTxtChanged.
        /// </summary>
        private BrataLia.UIL.UserControls.nTruckNumber selNumber;
        /// <summary>
        /// Second-level goods list, refilled whenever the first list changes; its selected value,
        /// not its text, is submitted.
        /// </summary>
        private BrataLia.UIL.UserControls.nComboBox cmbGoodsType2;
        private Label lbShowMsgA;
        /// <summary>
        /// Ticks every 1000 ms and counts down iShowMsg while a message label is showing.
        /// </summary>
        private Timer timShowMsg;
        /// <summary>
        /// Disabled display box for the rate, shown with a per-mille sign.
        /// </summary>
        private BrataLia.UIL.UserControls.nTextBox txtRate;
        private BrataLia.UIL.UserControls.nTextBox txtPerson;
        private BrataLia.UIL.UserControls.nTextBox txtPremium;
        /// <summary>
        /// Amount in units of ten thousand yuan, as the label beside it shows.
        /// </summary>
        private BrataLia.UIL.UserControls.nTextBox txtAmount;
        private BrataLia.UIL.UserControls.nComboBox cmbPackType;
        private BrataLia.UIL.UserControls.nComboBox cmbGoodsType1;
        private BrataLia.UIL.UserControls.nTextBox txtGoodsName;
        private BrataLia.UIL.UserControls.nTextBox txtToArea;
        private BrataLia.UIL.UserControls.nTextBox txtFromArea;
        private Label lbShowMsgB;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpSignDate;
        /// <summary>
        /// Record grid; its column order must match the string array built in
        /// bw_exeGetInsuranceList.
        /// </summary>
        private DataGridView dgvSelect;
        /// <summary>
        /// Hidden column whose value is read on double-click to open the detail view.
        /// </summary>
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Timestamp;
        private DataGridViewTextBoxColumn Goods_name;
        private DataGridViewTextBoxColumn Pack;
        /// <summary>
        /// Fifth column, index 4, the one dgvSelect_CellPainting draws by hand.
        /// </summary>
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn Form_loc;
        private DataGridViewTextBoxColumn To_loc;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn Money;
        private DataGridViewLinkColumn opt;
        private DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Use this rather than construction; the getter also resets the screen, so fetching it
        /// mid-edit discards the user's progress.
        /// </summary>
        public static Default Instance
        {
            get
            {
                // The control is created on first access only.
                if (instance == null)
                {
                    instance = new Default();
                }
                // These run on every access, not just on creation, so the agreement page, the
                // unticked box and the disabled button return, and the free-text fields are
                // emptied each time a caller fetches the control.
                instance.lgLoadData();
                instance.lgClearFrm();
                return instance;
            }
        }

        /// <summary>
        /// Private so that instances come only from Instance; Dock Fill makes the control fill
        /// whatever host it is placed in.
        /// </summary>
        private Default()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 功能：加载数据
        /// 时间：2014-01-25
        /// </summary>
        private void lgLoadData()
        {
            // lgLoadData sets the button directly as well, since unticking a box that is already
            // unticked raises no change event, and cheAgree_CheckedChanged would not fire.
            cheAgree.Checked = false;
            btnNext.Enabled = false;

            // The lists are cleared before filling because lgLoadData runs on every Instance
            // access; without it the items would pile up. Each value is a rate in per mille: 0.3
            // means 0.3‰, i.e. 0.03%, as in the agreement's rate section.
            cmbInsuranceType.Items.Clear();
            cmbInsuranceType.Items.Add(new LanmeLor.cmbItem("0.3", "基本险+盗抢"));
            cmbInsuranceType.Items.Add(new LanmeLor.cmbItem("0.35", "综合险+盗抢"));
            cmbInsuranceType.Items.Add(new LanmeLor.cmbItem("0.5", "易碎品基本险"));
            cmbInsuranceType.Items.Add(new LanmeLor.cmbItem("0.6", "易碎品综合险"));
            // Makes the first type the default on every load.
            cmbInsuranceType.SelectedIndex = 0;

            cmbPackType.Items.Clear();
            // The backtick-separated string yields six packing choices.
            cmbPackType.Items.AddRange("散装`纸箱`桶装`袋装`木箱`裸装".Split('`'));

            #region 货物种类选择

            cmbGoodsType1.Items.Clear();
            // Seven top-level goods categories; their order must stay in step with cases 0 to 6 in
            // cmbGoodsType1_UserCmbSelectedIndexChanged, which fills the second list by index
            // alone.
            cmbGoodsType1.Items.AddRange("木、木浆及木制品、纸、纸浆、纸板及其制品〉`医药类〉`粮食、食品、果蔬、饮料、烟草及饲料〉`金属原料、矿产及建材类、玻璃及其制品〉`电器、机械、运输工具、设备类〉`轻纺、文体、日用品、工艺品〉`石油、化工原料及其制品〉".Split('`'));

            #endregion

            // Hidden again and moved over the lower form area, overriding the small designer size
            // and position; txtNumber_Enter shows it.
            selNumber.Visible = false;
            selNumber.Location = new Point(403, 368);
            selNumber.Size = new Size(418, 210);

            // Both pickers reset to the current time on each load; only year, month, day and hour
            // are sent later.
            dtpStartDate.Value = DateTime.Now;
            dtpSignDate.Value = DateTime.Now;

            #region 投保协议文本

            // The agreement shown on the first step. Its rates match the type values above, and
            // its single-shipment cap of 500 (ten-thousand yuan) matches the upper bound in
            // lgCheckInput.
            rtxAgreement.Text =
            "一、保险标的\n" +
            "以下商品不在保险范围，保险人不负任何责任：\n" +
            "（1）金银、金银制品、纪念币、珠宝、砖石、玉器、贵重金属、首饰、古币、古玩、古书、古画、邮票、艺术品、稀有金属、文物、古董、现金、有价票据、文件、档案、账册、图纸、技术资料、玉雕工艺品、玉器制品、名画、古代化石、瓷器、旧地毯、各类工艺品等其他价值无法确定或者保险期内价值变化较大的货物；\n" +
            "（2）鱼粉、豆粕、易腐蚀蛀品（各类果仁、花生、大豆等谷物，粮食作物、菜籽饼、木薯干、蔬菜等；\n" +
            "（3）易变质品（包括海鲜、鲜活货等）、已腐坏或受温度影响较大的物品，如冷冻品、肉类、蛋类、水果类；\n" +
            "（4）动植物及畜产品、血制品、疫苗、注射剂、针剂类药品；\n" +
            "（5）有反震倾斜等要求的精密设备；单价保额超过50万的医疗设备；二手设备；\n" +
            "（6）爆炸品、反射性同位素、易燃易爆的危险品、军用武器或装备、酒类、酒精、汽油、煤油、柴油、火柴；\n" +
            "（7）红木家具\n" +
            "（8）散装化工类货物；\n" +
            "（9）电子产品、手机及配件、芯片、数码电子产品。\n" +
            "二、运输工具：必须符合《中华人民共和国道路交通法》要求的货车。\n" +
            "三、限额：单票货物最高限额RMB500万，其中单套机器设备最高限额RMB250万\n" +
            "四、运输线路：全国各地区\n" +
            "五、保险价值：运输货物的发票价值\n" +
            "六、使用条款：\n" +
            "（1）国内水路、陆路运输保险（2009）\n" +
            "（2）国内水路、陆路运输保险附加盗窃、抢劫、保险条款（2009）\n" +
            "七、保险费率：\n" +
            "（1）货运基本险+盗抢：0.03%\n" +
            "（2）货运综合险+盗抢：0.035%\n" +
            "（3）易碎品基本险：0.05%\n" +
            "（4）易碎品综合险：0.06%\n" +
            "八、免赔额：\n" +
            "（1）一般事故：每次事故免赔额RMB3000或损失金额的5%，高者为准；\n" +
            "（2）易碎品免赔：每次事故免赔RMB5000或损失金额的10%，高者为准；\n" +
            "（3）盗抢险：部分盗抢免赔为损失金额的20%，全车盗抢免赔为损失金额的20%，全车被骗免赔30%；\n" +
            "九、特别约定\n" +
            "（1）损失涉及第三者责任方，被保险人应配合保险人向第三者责任方追偿，被保险人不得擅自放弃或者减损此项权益。保险人为赔偿保险金之前，被保险人放弃对有关责任方请求赔偿权利的，保险人不承担赔偿责任。保险人赔偿保险金后，被保险人放弃对有关责任方请求赔偿的权利的，保险方有权向被保险人追回已付赔付金。\n" +
            "（2）被保货物或运载车辆在无人照看的情况下所致的损失除外。\n" +
            "（3）保证被保货物须使用集装箱卡车或者任何一辆全封闭的厢式货车或者任何一辆用雨布全部覆盖并用绳索有效扎紧的适合长度的卡车进行装运。\n" +
            "十、司法管辖：本保单收中华人民共和国司法管辖（不含港、澳、台）。\n" +
            "十一、本保单的保险人为中国人民财产保险有限公司广州市分公司。";
            #endregion
            // Repeats the deductible section of the agreement for display beside the form.
            txtAvoid.Text = "免赔额：（1）一般事故：每次事故免赔额RMB3000或损失金额的5%，高者为准；（2）易碎品免赔：每次事故免赔RMB5000或损失金额的10%，高者为准；（3）盗抢险：部分盗抢免赔为损失金额的20%，全车盗抢免赔为损失金额的20%，全车被骗免赔30%；";
            // The agreement box is resized to fill the tab and shown while the three form groups
            // are hidden. Together with the caption this puts the page back at step one.
            groAgreement.Size = new Size(836, 500);
            groAgreement.Location = new Point(6, 6);
            groAgreement.Visible = true;
            // btnNext_Click compares this exact caption to decide which step it is on, so the
            // strings here and there must change together.
            btnNext.Text = "下一步";
            groInfo1.Visible = false;
            groInfo2.Visible = false;
            groInfo3.Visible = false;

        }

        /// <summary>
        /// 功能：清空窗体
        /// 时间：2014-01-25
        /// </summary>
        private void lgClearFrm()
        {
            // Only free-text fields are cleared, the plate picker with its box. Type selections,
            // packing, dates, rate and premium keep their values.
            txtPerson.Text = "";
            txtAmount.Text = "";
            txtGoodsName.Text = "";
            txtNumber.Text = "";
            // Clears the picker's own value too, so it starts empty the next time it opens.
            selNumber.TruckNuber = "";

            txtFromArea.Text = "";
            txtToArea.Text = "";
        }

        /// <summary>
        /// 按钮-下一步
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The button is a two-step switch keyed on its own caption: the first click reveals
            // the form, later clicks submit. Any exception, including one from the server calls,
            // is shown as a message and leaves the form as it is.
            try
            {
                if (btnNext.Text.Trim().Equals("下一步"))
                {
                    // After this the caption reads the submit text, so every later click takes the
                    // else branch until lgLoadData resets it.
                    groInfo1.Visible = true;
                    groInfo2.Visible = true;
                    groInfo3.Visible = true;
                    groAgreement.Visible = false;
                    btnNext.Text = "提交保单";
                }
                else
                {
                    /*增加服务器开关控制投保功能*/

                    bool isOpen = LanmeLor.BLLhuoyunHttps.cmdGetSwitch();
                    // The switch is checked before validation, so when submission is off the user
                    // sees only the notice and no field errors.
                    if (!isOpen)
                    {
                        // The notice is modal, and the method returns without touching the form.
                        frmShowMsg frm = new frmShowMsg("投保功能升级中，暂不能投保", true);
                        frm.ShowDialog();
                        return;
                    }


                    // lgCheckInput shows its own message and focuses the field, so a false result
                    // just stops here.
                    if (!lgCheckInput())
                    {
                        return;
                    }
                    // The box is in ten-thousand units; multiplying by 10000 sends yuan, e.g. 2.5
                    // becomes 25000.
                    decimal amount = LanmeLor.ModuleBLL.ConvertDec(txtAmount.Text.Trim()) * 10000;
                    // Joined as year-month-day:hour with no zero padding, so the 5th of March at
                    // 09:00 gives year-3-5:9 after the year. Minutes are dropped.
                    string startDate = string.Format("{0}-{1}-{2}:{3}", dtpStartDate.Value.Year.ToString(), dtpStartDate.Value.Month.ToString(),
                        dtpStartDate.Value.Day.ToString(), dtpStartDate.Value.Hour.ToString());
                    string signDate = string.Format("{0}-{1}-{2}:{3}", dtpSignDate.Value.Year.ToString(), dtpSignDate.Value.Month.ToString(),
                       dtpSignDate.Value.Day.ToString(), dtpSignDate.Value.Hour.ToString());

                    // Mind which form each value takes: the type goes as its display text, not its
                    // rate value; the rate goes as the rate box text, per-mille sign included; the
                    // goods subtype goes as its code value, trimmed, not its text. The amount is
                    // in yuan, from the line above.
                    object result = LanmeLor.BLLhuoyunHttps.cmdAddInsurance(amount.ToString(), cmbInsuranceType.Text.Trim(), txtRate.Text.Trim(),
                        txtPerson.Text.Trim(), txtGoodsName.Text.Trim(), cmbPackType.Text.Trim(), cmbGoodsType2.lgGetSelectValue().Trim(),
                        txtNumber.Text.Trim(), txtFromArea.Text.Trim(), txtToArea.Text.Trim(), startDate, signDate);
                    // Any non-null result counts as success. Afterwards only the free-text fields
                    // are cleared, so the form and the submit caption stay in place for another
                    // policy.
                    if (result != null)
                    {
                        frmShowMsg frm = new frmShowMsg("已提交投保请求，请到快单手机版【发现-货运险-投保记录】中支付保费", true);
                        frm.ShowDialog();
                        lgClearFrm();
                    }
                    else
                    {
                        MessageBox.Show("未知错误，提交保险失败");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 功能：检查输入
        /// 日期：2014-11-11
        /// </summary>
        private bool lgCheckInput()
        {
            // Checks run in screen order and stop at the first failure. That failure shows a
            // two-second message in lbShowMsgA and focuses the field; amount messages are placed
            // lower, near the amount box, and the others at the label's designer spot.
            try
            {
                #region 投保信息

                if (cmbInsuranceType.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请选择 险种"); cmbInsuranceType.Focus();
                    return false;
                }
                if (txtPerson.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请填写 被保险人"); txtPerson.Focus();
                    return false;
                }

                if (txtAmount.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 300, 392, "请选择 保险金额"); txtAmount.Focus();
                    return false;
                }
                // CheckDec runs before any ConvertDec, so the comparisons below only see text it
                // accepted.
                if (!LanmeLor.ModuleBLL.CheckDec(txtAmount.Text.Trim()))
                {
                    lgShowMsg(lbShowMsgA, 2, 300, 392, "请填写正确的 保险金额，只能输入数字"); txtAmount.Focus();
                    return false;
                }
                // The cap is 500 ten-thousand units, i.e. 5 million yuan; exactly 500 passes,
                // because only a larger value fails.
                if (LanmeLor.ModuleBLL.ConvertDec(txtAmount.Text.Trim()) > 500)
                {
                    lgShowMsg(lbShowMsgA, 2, 300, 392, "请填写正确的 保险金额，只能输入小于或等于 500万 数字"); txtAmount.Focus();
                    return false;
                }
                // The minimum depends on whether the type's display text contains 易碎: such types
                // need at least 0.5, the others at least 0.3. For example 0.4 passes under a basic
                // type but fails under a fragile one; the bounds themselves pass, since only
                // strictly smaller values fail.
                if (cmbInsuranceType.Text.Trim().Contains("易碎") &&
                    LanmeLor.ModuleBLL.ConvertDec(txtAmount.Text.Trim()) < LanmeLor.ModuleBLL.ConvertDec("0.5"))
                {
                    lgShowMsg(lbShowMsgA, 2, 300, 392, "请填写正确的 保险金额，易碎品保险金额要大于0.5万元");
                    txtAmount.Focus();
                    return false;
                }
                if (!cmbInsuranceType.Text.Trim().Contains("易碎") &&
                    LanmeLor.ModuleBLL.ConvertDec(txtAmount.Text.Trim()) < LanmeLor.ModuleBLL.ConvertDec("0.3"))
                {
                    lgShowMsg(lbShowMsgA, 2, 300, 392, "请填写正确的 保险金额，普通保险金额要大于0.3万元");
                    txtAmount.Focus();
                    return false;
                }

                #endregion

                #region 货物信息

                if (txtGoodsName.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请填写 货物名称"); txtGoodsName.Focus();
                    return false;
                }

                if (cmbPackType.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请选择 包装"); cmbPackType.Focus();
                    return false;
                }

                // Only the subtype is checked; the subtype list stays empty until a category is
                // picked, so this also covers a missing category.
                if (cmbGoodsType2.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请选择 货物种类"); cmbGoodsType2.Focus();
                    return false;
                }

                #endregion

                #region 运输信息

                // The plate text normally arrives from the picker through
                // selNumber_UserTxtChanged.
                if (txtNumber.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请填写 车牌号码"); txtNumber.Focus();
                    return false;
                }

                if (txtFromArea.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请选择 起运地区"); txtFromArea.Focus();
                    return false;
                }

                if (txtToArea.Text.Trim().Length == 0)
                {
                    lgShowMsg(lbShowMsgA, 2, 362, 479, "请选择 目的地区"); txtToArea.Focus();
                    return false;
                }

                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // An exception counts as invalid input once its message has been shown.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获得焦点-车牌号码
        /// </summary>
        private void txtNumber_Enter(object sender, EventArgs e)
        {
            // Focus moves into the picker at once, so typing lands there and not in the plate box.
            selNumber.Visible = true;
            selNumber.Focus();
        }

        /// <summary>
        /// 已阅读并同意-改变
        /// </summary>
        private void cheAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the button enabled exactly while the agreement box is ticked.
            btnNext.Enabled = cheAgree.Checked;
        }

        #region 下拉框，文本框的鼠标LEAVE、改变事件

        /// <summary>
        /// 类型-保险费率
        /// </summary>
        private void cmbInsuranceType_UserCmbSelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of "0" blanks the rate box; any other value is shown with a per-mille sign,
            // e.g. 0.35 shows as 0.35‰. The premium is then recomputed at the new rate.
            txtRate.Text = cmbInsuranceType.lgGetSelectValue().Equals("0") ? "" : cmbInsuranceType.lgGetSelectValue() + "‰";
            // The premium follows the new rate.
            txtAmount_UserTxtTextChanged(sender, e);
        }

        /// <summary>
        /// 保险金额-保险费用
        /// </summary>
        private void txtAmount_UserTxtTextChanged(object sender, EventArgs e)
        {
            // Non-numeric input is rejected with a message, and the box is emptied before the
            // premium is worked out.
            if (!LanmeLor.ModuleBLL.CheckDec(txtAmount.Text.Trim()))
            {
                MessageBox.Show("你的输入有误");
                txtAmount.Text = "";
                txtAmount.Focus();
            }
            // Premium in yuan is amount × 10000 × rate / 1000, which reduces to amount × 10 ×
            // rate. For 100 (one million yuan) at 0.3‰: 100 × 10 × 0.3 = 300.
            decimal premium = LanmeLor.ModuleBLL.ConvertDec(txtAmount.Text.Trim()) * 10 * LanmeLor.ModuleBLL.ConvertDec(cmbInsuranceType.lgGetSelectValue());
            // Math.Round with two places uses banker's rounding by default, so a midpoint such as
            // 1.125 becomes 1.12.
            txtPremium.Text = Math.Round(premium, 2).ToString();
        }

        /// <summary>
        /// 车牌号码-鼠标LEAVE
        /// </summary>
        private void selNumber_UserTxtChanged(object sender, EventArgs e)
        {
            // The trimmed plate is copied into the box on every picker change. The picker hides
            // once the text reaches seven characters, and stays open while it is shorter.
            txtNumber.Text = selNumber.TruckNuber.Trim();
            if (txtNumber.Text.Trim().Length >= 7)
            {
                selNumber.Visible = false;
            }
        }

        #endregion

        #region 提示语

        /// <summary>
        /// Seconds left before the message labels hide, counted down once per tick. lgShowMsg
        /// overwrites it, so a new message restarts the countdown, and it is shared by both labels.
        /// </summary>
        private int iShowMsg = 1; // 针对消息提示，默认如新定时1s不做任何显示

        /// <summary>
        /// 功能：消息提示
        /// 时间：2013-05-01
        /// </summary>
        private void timShowMsg_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick is one second. With iSecond 2 the labels hide on the second tick,
                // about two seconds after lgShowMsg.
                iShowMsg--;
                if (iShowMsg == 0)
                {
                    // Both labels are cleared whichever one was shown. The counter then returns to
                    // 1 and the timer stays off until the next message.
                    lbShowMsgA.Text = "";
                    lbShowMsgA.Visible = false;
                    lbShowMsgB.Text = "";
                    lbShowMsgB.Visible = false;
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
        /// 显示错误提示信息
        /// </summary>
        /// <param name="lbShowMsg">哪个的Label</param>
        /// <param name="iSecond">显示的秒数</param>
        /// <param name="iLabX">X</param>
        /// <param name="iLabY">Y</param>
        /// <param name="sMsg">提示信息</param>
        private void lgShowMsg(Label lbShowMsg, int iSecond, int iLabX, int iLabY, string sMsg)
        {
            try
            {
                // The label is moved to the given point each time, since lbShowMsgA serves
                // messages for fields in different places.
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

        #endregion

        #region 投保记录

        /// <summary>
        /// Tab页发生改变
        /// </summary>
        private void tabSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only switching to the record tab, index 1, triggers a fetch, and every such
                // switch fetches afresh; returning to the form tab does nothing.
                if (tabSelect.SelectedIndex == 1)
                {
                    // The constructor is only called from Instance, so instance is this same
                    // control.
                    instance.lwGetInsuranceList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lwGetInsuranceList()
        {
            try
            {
                // A fresh worker is made for each fetch. The web call runs on a pool thread, while
                // the completed handler runs on the thread that started the worker, here the UI
                // thread, where it can fill the grid.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(this.bw_cmdGetInsuranceList);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_exeGetInsuranceList);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 线程-获取数据
        /// </summary>
        private void bw_cmdGetInsuranceList(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs off the UI thread, so it touches no controls. A failure is rethrown and
                // reaches the completed handler through e.Error.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetInsuranceList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 线程-查看是否执行完成
        /// </summary>
        private void bw_exeGetInsuranceList(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the fetch failed, reading e.Result throws because e.Error is set, so control
            // drops straight to the catch and its network message.
            try
            {
                // A null result leaves the grid showing its previous rows.
                if (e.Result == null)
                {
                    return;
                }
                // If the control has been taken out of its host in the meantime, the result is
                // dropped.
                if (this.Parent == null)
                {
                    return;
                }

                // The cast expects the call to return this list type; any other type throws and
                // also ends in the network message.
                List<COL.ColInsurance> listIn = (List<COL.ColInsurance>)e.Result;
                // Old rows are removed only once a list has arrived. An empty list leaves the grid
                // empty and shows a four-second notice in lbShowMsgB.
                dgvSelect.Rows.Clear();

                if (listIn.Count == 0)
                {
                    lgShowMsg(lbShowMsgB, 4, 232, 276, "你未投保，暂无记录。买保险，就是买安心。");
                }
                else
                {
                    foreach (COL.ColInsurance info in listIn)
                    {
                        // Values follow the grid's column order from Id to Money; the link and
                        // filler columns after them get no value. Every field except the goods
                        // name is trimmed.
                        string[] rows = {
                        info.Id.Trim(),
                        info.Timestamp.Trim(),
                        info.Goods_name,
                        info.Pack_qty.Trim(),
                        info.Status.Trim(),
                        info.Form_loc.Trim(),
                        info.To_loc.Trim(),
                        info.Insured_amount.Trim(),
                        info.Insured_money.Trim()};

                        dgvSelect.Rows.Add(rows);
                    }
                }
            }
            catch
            {
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }

        /// <summary>
        /// 双击Cell-查看详情
        /// </summary>
        private void dgvSelect_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                #region OTHER

                // Header cells (row -1), row-header cells (column -1) and rows past the end are
                // ignored.
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelect.Rows.Count || e.ColumnIndex == -1)
                {
                    return;
                }
                if (dgvSelect.CurrentRow == null)
                {
                    return;
                }
                // The id is read from the hidden Id column of the current row. With full-row
                // selection, that is the row just clicked.
                if (dgvSelect.CurrentRow.Cells["Id"].Value is DBNull)
                {
                    return;
                }

                #endregion

                // The detail view is loaded with the id before the shared form instance is fetched
                // and shown modally; the grid waits until that dialog closes.
                frmContract.LoadInsuranceControl("Detail", dgvSelect.CurrentRow.Cells["Id"].Value.ToString());
                frmContract frmSelect = frmContract.Instance;
                frmSelect.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 一级下拉框-货物种类
        /// </summary>
        private void cmbGoodsType1_UserCmbSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so switching category never mixes items; an index outside 0 to 6,
                // such as -1, leaves the list empty. Each item pairs a code value, sent on submit,
                // with its display text.
                cmbGoodsType2.Items.Clear();

                switch (cmbGoodsType1.SelectedIndex)
                {
                    #region 木、木浆及木制品、纸、纸浆、纸板及其制品

                    // Case numbers follow the order of the top-level string in lgLoadData;
                    // reordering one without the other pairs categories with the wrong subtypes.
                    case 0:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("720100", "纸浆"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("720200", "纸、纸板"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("720300", "报纸、书籍、杂志等其他印刷品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("720400", "其他纸制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710101", "原木"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710200", "软木"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710300", "木浆"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710400", "其他木料、木粉"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710500", "人造板材、胶合板、纤维板、木丝板、刨花板等木材加工品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("710600 ", "其他木制品、软木制品"));
                        break;

                    #endregion

                    #region 医药类

                    case 1:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("810120", "桶装液态医药原料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("810160", "玻璃瓶装医药原料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("810400", "急救药包、药箱等医药用品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("820100", "片剂西药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("820300", "其他西药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("830100", "片剂中成药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("830300", "其他中成药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("840100", "普通中药材"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("840200", "高级中药材"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("840360", "玻璃瓶装中药汤剂"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("840370", "非玻璃瓶装中药汤剂"));
                        break;

                    #endregion

                    #region 粮食、食品、果蔬、饮料、烟草及饲料

                    case 2:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("210800", "木薯、薯片"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("210900", "粮食粉(如面粉等)、淀粉"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220112", "散装原糖"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220122", "袋装原糖"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220200", "食糖、糖精、糖蜜、糖稀"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220300", "可可粉(豆)、咖啡粉(豆)及其制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220400", "通心粉、面条、方便面、面食和类似的谷物粉制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220500", "糕饼点心"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220600", "乳制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220700", "罐头"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("220800", "茶叶"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("229900", "杂项食品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230152", "非保鲜或冷藏的香蕉、葡萄、荔枝、西瓜、龙眼"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230252", "非保鲜或冷藏鲜柑、桔、柚"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230352", "非保鲜或冷藏鲜果"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230451", "非保鲜或冷藏大蒜(头)"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230552", "非保鲜或冷藏鲜蔬菜、菌类"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("230600", "木耳、香菇、枸杞、干山野菜等干菌、干果、脱水蔬菜及其制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("240160", "玻璃瓶装咖啡、可可、可乐、矿泉水、汽水及其他碳酸饮料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("240170", "非玻璃瓶装咖啡、可可、可乐、矿泉水、汽水及其他碳酸饮料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("240260", "玻璃瓶装其他无酒精饮料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("240270", "非玻璃瓶装其他无酒精饮料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("250100", "烟丝、烟草(包括叶、梗、末、杆)"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("250200", "卷烟(香烟、雪茄烟等成品烟)、烟草制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260100", "洋酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260200", "白酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260300", "黄酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260400", "葡萄酒、果酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260560", "玻璃瓶装啤酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260570", "非玻璃瓶装啤酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("260600", "药酒"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270160", "玻璃瓶、坛装咸菜、泡菜、酱菜、盐渍蔬菜"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270170", "非玻璃瓶、坛装咸菜、泡菜、酱菜、盐渍蔬菜"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270260", "玻璃瓶、坛装酱、酱油、醋、腐乳、各种调味品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270270", "非玻璃瓶、坛装酱、酱油、醋、腐乳、各种调味品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270310", "散装食用盐"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270320", "袋装食用盐"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270400", "肠衣"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("270500", "其他腌渍品、调味品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("280200", "骨粉"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("280700", "混合饲料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("280800", "配制的动物饲料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("280900", "饲料添加剂"));
                        break;

                    #endregion

                    #region 金属原料、矿产及建材类、玻璃及其制品

                    // Items appear in the order added; the region markers only group the source.
                    case 3:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360700", "建筑用陶瓷制品、石膏制品、石棉制品、大理石制品、地砖"));
                        #region 矿产
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310100", "金银等贵重金属"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310200", "稀土金属"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310300", "铜、镍、铝、氧化铝、铅、锌、锡等有色金属粉"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310400", "有色金属及其合金的块、锭、板、管、条、线、氧化铝、氢氧化铝、硅铁"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310500", "铜、镍、铝、铅、锌和锡及其合金的半成品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310600", "钽金属制品、铌金属制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("310700", "磁铁、磁性材料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320100", "生铁、铸铁、钢锭、钢坯等金属铸件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320200", "石油套管、硅钢片"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320301", "镀锌板、冷、热轧板、钢卷材"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320401", "罗纹钢、不锈钢等钢材、线材、棒材"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320500", "普通钢铁的板、管、条、皮、丝、绳、带、链条、钢球料、钢轨、H型钢、型材、角钢、槽钢及配件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320600", "铁锅、铁火炉、铁球、台钳、弯头、三通等生铁制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("320700", "金属结构及其构件、钢铁制的屋架、钻井架、铁塔架、桥梁"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330100", "有色金属制品、合金制品、五金工具、半导体材料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330200", "其他非铁金属及其制品(包括废碎料)"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330300", "金属支柱金属脚手架、金属铰接顶梁"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330400", "除机械和设备外的装配式金属制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330500", "结构体用金属制品及其零件、小五金"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("330600", "蒸汽发生器(集中供暖的锅炉除外)及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("340100", "原煤、煤炭、其他煤(蜂窝煤等煤制品)"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("340200", "焦炭(煤制焦炭)"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("340300", "可燃性片岩"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("340400", "活性炭"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("340500", "炭素制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350101", "金属矿石、矿砂、矿粉、矿渣及矿灰"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350200", "沙、色土、粘土、石料、石灰"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350300", "石膏、石棉、云母、浮石"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350400", "滑石、滑石粉"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350500", "放射性矿石、矿砂、矿粉、矿渣"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350600", "非金属矿石、矿砂、矿粉、矿渣"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350700", "萤石、氟石、长石、石英石、大理石、汉白玉、水晶石、珍珠石、重晶石"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350800", "卵石、砾石、经破碎或压碾的石头"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("350900", "硫磺"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("351000", "磁粉"));
                        #endregion
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360100", "石料及其制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360200", "矿建材料制的砖、耐火砖、耐酸砖"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360300", "矿建材料制的瓦、耐火管、耐酸管、缸管、土管"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360400", "水泥"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360500", "水泥制品、水泥与其他材料混合制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360600", "铸石及其制品、水磨石、水磨石制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("360800", "玻璃纤维及制品、玻璃绵、玻璃钢及制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("370100", "未加工的碎玻璃、玻璃块料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("370200", "未加工的玻璃片、板、管"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("370300", "玻璃钢制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("370400", "工业用玻璃制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("370500", "非工业用玻璃制品"));
                        break;

                    #endregion

                    #region 电器、机械、运输工具、设备类

                    // Same pattern: the category at index 4 of the top-level list.
                    case 4:
                        #region 运输类
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("620300", "运输工具零件、附件、各种机械交通信号设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("620400", "船舶及浮动结构体"));
                        #endregion
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630100", "灯泡、电珠、灯管、高压汞灯、电子管、显像管、灯具、灯罩、日光灯"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630200", "电线、电缆、电子管、电子元件、芯片、其他电子产品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630300", "钟、表、定时器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630400", "净玻璃仪器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630502", "锅炉等超大物件及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630602", "起重、运送、装卸机械设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630700", "复印机、传真机、打字机等办公、会计和计算机械"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("630800", "电讯设备、电力设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631100", "光学、照相、摄影、电影用仪器、设备及零、附件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631200", "计量、检验设备及其零件、附件、一般仪器、仪表"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631300", "农用或林业机械及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631400", "金属加工机械设备、机床类、数控机床"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631500", "冶金机械及其零件、冶炼机械设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631600", "采矿、采石和建筑机械及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631700", "食品、饮料和烟草加工机器和零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631800", "纺织、服装和皮革生产机械及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("631900", "邮政专用机械、广播、电视和通信设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("632000", "化工设备"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("632100", "其他机械、仪器、仪表及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("610100", "电脑整机"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("610300", "电话"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("610600", "电视"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("610800", "其他日用、家用电器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("620100", "车辆"));
                        break;

                    #endregion

                    #region 轻纺、文体、日用品、工艺品

                    case 5:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520500", "旅行用品、手提包及类似容器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520600", "家具、寝具"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520700", "褥垫、弹簧床垫、软坐垫及类似的填充制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520800", "卫生洁具、日用陶瓷"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520900", "热水瓶、眼镜、放大镜"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("521000", "精油及香膏、芳香料制品、及化妆、盥洗、洗涤用品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("521100", "日用杂货及行李货物"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("530100", "玩具、游戏品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("530200", "体育、运动用品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("530300", "文具用品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("530400", "胶卷、相纸、胶片"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540100", "钢琴"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540200", "口琴"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540300", "电子琴"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540400", "手风琴及类似乐器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540500", "键盘管风琴、簧风琴及类似乐器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540602", "小提琴等弦乐器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540700", "铜管乐器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540800", "打击乐器"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("540902", "古铮、古琴"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("541000", "乐器的零件、附件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550202", "黄金、白银制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550302", "水晶制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550402", "硬币、包以贵金属的金属及其制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550500", "其他首饰"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550602", "陶瓷工艺品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550702", "宫灯、走马灯"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550802", "绣品、大屏风、漆器、景泰蓝"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("550900", "草、柳、藤、竹、芒或其他编结材料制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("551000", "树脂工艺品、树木根艺"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("551102", "油画等艺术画"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("551202", "砚石、玉石制品、泥、石膏制品、雕刻制品、各种带玻璃镜框制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510100", "蚕丝"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510200", "棉花"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510300", "人造棉、化纤棉、棉纱、纺纱"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510400", "化学纤维长丝、短纤"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510500", "聚脂切片"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510600", "麻类"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510700", "针织物及钩编织物"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("510800", "其他纺织制成品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520100", "鞋、帽、伞、杖及其零件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520200", "服装及衣着附件"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520300", "已加工羽毛、羽绒及其制品、人造花"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("520400", "皮衣、皮鞋等皮革制品"));
                        break;

                    #endregion

                    #region 石油、化工原料及其制品

                    // The last category, index 6. The switch has no default, so other indexes add
                    // nothing.
                    case 6:
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("440100", "化学肥料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("440200", "其他肥料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("450160", "瓶装普通农药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("450170", "非瓶装普通农药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("450260", "瓶装化学农药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("450270", "非瓶装化学农药"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("450372", "非瓶装农药中的烈性危险品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("460100", "鞣料浸膏及染料浸膏"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("460200", "染料、颜料及其他着色料"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("460300", "油漆及清漆"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("460400", "油灰及其他胶粘剂"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("470100", "塑料、橡胶"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("470200", "橡胶轮胎和内胎"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("470300", "医用橡胶及塑料制品"));
                        cmbGoodsType2.Items.Add(new LanmeLor.cmbItem("470400", "其他橡胶、塑料制品"));
                        break;

                    #endregion
                }
            }
            catch
            { }
        }

        #endregion

        /// <summary>
        /// Draws by hand only the Status cells that read 已投保, in larger green text. All other cells
        /// keep default painting, which for Status uses the column's red style.
        /// </summary>
        private void dgvSelect_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Header and row-header cells arrive with index -1 and are left to default
                // painting.
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelect.Rows.Count || e.ColumnIndex == -1)
                {
                    return;
                }

                // Index 4 is the Status column in the order the columns are added.
                if (e.ColumnIndex != 4 || !e.Value.ToString().Equals("已投保"))
                {
                    return;
                }

                Rectangle rect = e.CellBounds;
                // A new font is made for each painted cell and disposed at the end.
                Font tfont = new Font("微软雅黑", 15, FontStyle.Regular);
                // Paints the background without content, so the text can be drawn by hand below.
                e.PaintBackground(e.ClipBounds, false);
                // The selection background is used when the state holds Selected, Displayed and
                // Visible, whatever other flags (ReadOnly, Resizable) come with them.
                if ((e.State & (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Selected | DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible))
                {
                    e.PaintBackground(e.ClipBounds, true);
                }
                // The text is offset 5 px right and 15 px down from the cell corner, inside the 60
                // px rows set by the row template.
                e.Graphics.DrawString(e.Value.ToString(), tfont, Brushes.ForestGreen, rect.X + 5, rect.Y + 15);
                // Stops the grid from painting the cell again over the custom text.
                e.Handled = true;
                // If anything above throws, the catch swallows it, and unless Handled was already
                // set the grid paints the cell itself.
                tfont.Dispose();
            }
            catch
            { }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as the timer only on explicit disposal, not from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.rtxAgreement = new System.Windows.Forms.RichTextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.groAgreement = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cheAgree = new System.Windows.Forms.CheckBox();
            this.groInfo1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAvoid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groInfo2 = new System.Windows.Forms.GroupBox();
            this.cmbGoodsType2 = new BrataLia.UIL.UserControls.nComboBox();
            this.cmbPackType = new BrataLia.UIL.UserControls.nComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbGoodsType1 = new BrataLia.UIL.UserControls.nComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGoodsName = new BrataLia.UIL.UserControls.nTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groInfo3 = new System.Windows.Forms.GroupBox();
            this.dtpSignDate = new System.Windows.Forms.DateTimePicker();
            this.txtNumber = new BrataLia.UIL.UserControls.nTextBox();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtToArea = new BrataLia.UIL.UserControls.nTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtFromArea = new BrataLia.UIL.UserControls.nTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabSelect = new System.Windows.Forms.TabControl();
            this.tpSelectOne = new System.Windows.Forms.TabPage();
            this.lbShowMsgA = new System.Windows.Forms.Label();
            this.selNumber = new BrataLia.UIL.UserControls.nTruckNumber();
            this.tpSelectTwo = new System.Windows.Forms.TabPage();
            this.lbShowMsgB = new System.Windows.Forms.Label();
            this.dgvSelect = new System.Windows.Forms.DataGridView();
            this.timShowMsg = new System.Windows.Forms.Timer(this.components);
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Timestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Form_loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.To_loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRate = new BrataLia.UIL.UserControls.nTextBox();
            this.txtPerson = new BrataLia.UIL.UserControls.nTextBox();
            this.txtPremium = new BrataLia.UIL.UserControls.nTextBox();
            this.txtAmount = new BrataLia.UIL.UserControls.nTextBox();
            this.cmbInsuranceType = new BrataLia.UIL.UserControls.nComboBox();
            this.groAgreement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groInfo1.SuspendLayout();
            this.groInfo2.SuspendLayout();
            this.groInfo3.SuspendLayout();
            this.tabSelect.SuspendLayout();
            this.tpSelectOne.SuspendLayout();
            this.tpSelectTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxAgreement
            // 
            this.rtxAgreement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxAgreement.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxAgreement.ForeColor = System.Drawing.Color.DimGray;
            this.rtxAgreement.Location = new System.Drawing.Point(16, 90);
            this.rtxAgreement.Name = "rtxAgreement";
            this.rtxAgreement.Size = new System.Drawing.Size(800, 351);
            this.rtxAgreement.TabIndex = 2;
            this.rtxAgreement.Text = "";
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(354, 518);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(140, 44);
            this.btnNext.TabIndex = 73;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // groAgreement
            // 
            this.groAgreement.Controls.Add(this.pictureBox1);
            this.groAgreement.Controls.Add(this.cheAgree);
            this.groAgreement.Controls.Add(this.rtxAgreement);
            this.groAgreement.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groAgreement.Location = new System.Drawing.Point(667, 518);
            this.groAgreement.Name = "groAgreement";
            this.groAgreement.Size = new System.Drawing.Size(40, 54);
            this.groAgreement.TabIndex = 74;
            this.groAgreement.TabStop = false;
            this.groAgreement.Text = "投保协议";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrataLia.Properties.Resources.InsuranceImg;
            this.pictureBox1.Location = new System.Drawing.Point(16, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 60);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // cheAgree
            // 
            this.cheAgree.AutoSize = true;
            this.cheAgree.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cheAgree.Location = new System.Drawing.Point(306, 458);
            this.cheAgree.Name = "cheAgree";
            this.cheAgree.Size = new System.Drawing.Size(237, 25);
            this.cheAgree.TabIndex = 4;
            this.cheAgree.Text = "我已阅读并同意《投保协议》";
            this.cheAgree.UseVisualStyleBackColor = true;
            this.cheAgree.CheckedChanged += new System.EventHandler(this.cheAgree_CheckedChanged);
            // 
            // groInfo1
            // 
            this.groInfo1.Controls.Add(this.label4);
            this.groInfo1.Controls.Add(this.txtRate);
            this.groInfo1.Controls.Add(this.txtAvoid);
            this.groInfo1.Controls.Add(this.txtPerson);
            this.groInfo1.Controls.Add(this.label6);
            this.groInfo1.Controls.Add(this.txtPremium);
            this.groInfo1.Controls.Add(this.label3);
            this.groInfo1.Controls.Add(this.txtAmount);
            this.groInfo1.Controls.Add(this.label2);
            this.groInfo1.Controls.Add(this.label1);
            this.groInfo1.Controls.Add(this.label8);
            this.groInfo1.Controls.Add(this.cmbInsuranceType);
            this.groInfo1.Controls.Add(this.label7);
            this.groInfo1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groInfo1.Location = new System.Drawing.Point(6, 6);
            this.groInfo1.Name = "groInfo1";
            this.groInfo1.Size = new System.Drawing.Size(836, 184);
            this.groInfo1.TabIndex = 75;
            this.groInfo1.TabStop = false;
            this.groInfo1.Text = "保险信息";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(410, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 28);
            this.label4.TabIndex = 67;
            this.label4.Text = "(万)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAvoid
            // 
            this.txtAvoid.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAvoid.Location = new System.Drawing.Point(94, 64);
            this.txtAvoid.Multiline = true;
            this.txtAvoid.Name = "txtAvoid";
            this.txtAvoid.ReadOnly = true;
            this.txtAvoid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAvoid.Size = new System.Drawing.Size(732, 69);
            this.txtAvoid.TabIndex = 66;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(10, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 28);
            this.label6.TabIndex = 60;
            this.label6.Text = "被保险人：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(628, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 28);
            this.label3.TabIndex = 58;
            this.label3.Text = "保  费：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(212, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 28);
            this.label2.TabIndex = 56;
            this.label2.Text = "保险金额：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(10, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 28);
            this.label1.TabIndex = 54;
            this.label1.Text = "免赔款：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(438, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 28);
            this.label8.TabIndex = 51;
            this.label8.Text = "费  率：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(10, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 28);
            this.label7.TabIndex = 50;
            this.label7.Text = "险  种：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groInfo2
            // 
            this.groInfo2.Controls.Add(this.cmbGoodsType2);
            this.groInfo2.Controls.Add(this.cmbPackType);
            this.groInfo2.Controls.Add(this.label12);
            this.groInfo2.Controls.Add(this.cmbGoodsType1);
            this.groInfo2.Controls.Add(this.label11);
            this.groInfo2.Controls.Add(this.txtGoodsName);
            this.groInfo2.Controls.Add(this.label9);
            this.groInfo2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groInfo2.Location = new System.Drawing.Point(6, 193);
            this.groInfo2.Name = "groInfo2";
            this.groInfo2.Size = new System.Drawing.Size(836, 112);
            this.groInfo2.TabIndex = 76;
            this.groInfo2.TabStop = false;
            this.groInfo2.Text = "货物信息";
            // 
            // cmbGoodsType2
            // 
            this.cmbGoodsType2.BackColor = System.Drawing.Color.White;
            this.cmbGoodsType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsType2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGoodsType2.Location = new System.Drawing.Point(500, 66);
            this.cmbGoodsType2.MaxLength = 10;
            this.cmbGoodsType2.Name = "cmbGoodsType2";
            this.cmbGoodsType2.Padding = new System.Windows.Forms.Padding(1);
            this.cmbGoodsType2.SelectedIndex = -1;
            this.cmbGoodsType2.Size = new System.Drawing.Size(330, 38);
            this.cmbGoodsType2.TabIndex = 62;
            // 
            // cmbPackType
            // 
            this.cmbPackType.BackColor = System.Drawing.Color.White;
            this.cmbPackType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPackType.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPackType.Location = new System.Drawing.Point(370, 21);
            this.cmbPackType.MaxLength = 10;
            this.cmbPackType.Name = "cmbPackType";
            this.cmbPackType.Padding = new System.Windows.Forms.Padding(1);
            this.cmbPackType.SelectedIndex = -1;
            this.cmbPackType.Size = new System.Drawing.Size(124, 38);
            this.cmbPackType.TabIndex = 60;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(286, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 28);
            this.label12.TabIndex = 61;
            this.label12.Text = "包装种类：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGoodsType1
            // 
            this.cmbGoodsType1.BackColor = System.Drawing.Color.White;
            this.cmbGoodsType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsType1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGoodsType1.Location = new System.Drawing.Point(94, 66);
            this.cmbGoodsType1.MaxLength = 10;
            this.cmbGoodsType1.Name = "cmbGoodsType1";
            this.cmbGoodsType1.Padding = new System.Windows.Forms.Padding(1);
            this.cmbGoodsType1.SelectedIndex = -1;
            this.cmbGoodsType1.Size = new System.Drawing.Size(400, 38);
            this.cmbGoodsType1.TabIndex = 58;
            this.cmbGoodsType1.UserCmbSelectedIndexChanged += new BrataLia.UIL.UserControls.nComboBox.CmbSelectedIndexChanged(this.cmbGoodsType1_UserCmbSelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(10, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 28);
            this.label11.TabIndex = 59;
            this.label11.Text = "货物种类：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = System.Drawing.Color.White;
            this.txtGoodsName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.Location = new System.Drawing.Point(94, 22);
            this.txtGoodsName.MaxLength = 10;
            this.txtGoodsName.Multiline = false;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Padding = new System.Windows.Forms.Padding(1);
            this.txtGoodsName.PasswordChar = '\0';
            this.txtGoodsName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGoodsName.Size = new System.Drawing.Size(182, 38);
            this.txtGoodsName.TabIndex = 55;
            this.txtGoodsName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGoodsName.WaterText = "";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(10, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 28);
            this.label9.TabIndex = 54;
            this.label9.Text = "货物名称：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groInfo3
            // 
            this.groInfo3.Controls.Add(this.dtpSignDate);
            this.groInfo3.Controls.Add(this.txtNumber);
            this.groInfo3.Controls.Add(this.dtpStartDate);
            this.groInfo3.Controls.Add(this.label20);
            this.groInfo3.Controls.Add(this.label19);
            this.groInfo3.Controls.Add(this.txtToArea);
            this.groInfo3.Controls.Add(this.label18);
            this.groInfo3.Controls.Add(this.txtFromArea);
            this.groInfo3.Controls.Add(this.label16);
            this.groInfo3.Controls.Add(this.label15);
            this.groInfo3.Controls.Add(this.label14);
            this.groInfo3.Controls.Add(this.label13);
            this.groInfo3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groInfo3.Location = new System.Drawing.Point(6, 309);
            this.groInfo3.Name = "groInfo3";
            this.groInfo3.Size = new System.Drawing.Size(836, 167);
            this.groInfo3.TabIndex = 77;
            this.groInfo3.TabStop = false;
            this.groInfo3.Text = "运输信息";
            // 
            // dtpSignDate
            // 
            this.dtpSignDate.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtpSignDate.CustomFormat = "yyyy年MM月dd日HH点";
            this.dtpSignDate.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSignDate.Location = new System.Drawing.Point(447, 111);
            this.dtpSignDate.Name = "dtpSignDate";
            this.dtpSignDate.Size = new System.Drawing.Size(237, 33);
            this.dtpSignDate.TabIndex = 78;
            this.dtpSignDate.Value = new System.DateTime(2014, 11, 14, 0, 0, 0, 0);
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNumber.Location = new System.Drawing.Point(447, 23);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Multiline = false;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Padding = new System.Windows.Forms.Padding(1);
            this.txtNumber.PasswordChar = '\0';
            this.txtNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNumber.Size = new System.Drawing.Size(237, 38);
            this.txtNumber.TabIndex = 75;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNumber.WaterText = "";
            this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dtpStartDate.CustomFormat = "yyyy年MM月dd日HH点";
            this.dtpStartDate.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(94, 111);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(237, 33);
            this.dtpStartDate.TabIndex = 77;
            this.dtpStartDate.Value = new System.DateTime(2014, 11, 14, 0, 0, 0, 0);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(363, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 28);
            this.label20.TabIndex = 73;
            this.label20.Text = "签单日期：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(10, 114);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 28);
            this.label19.TabIndex = 72;
            this.label19.Text = "起运日期：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToArea
            // 
            this.txtToArea.BackColor = System.Drawing.Color.White;
            this.txtToArea.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtToArea.Location = new System.Drawing.Point(447, 67);
            this.txtToArea.MaxLength = 10;
            this.txtToArea.Multiline = false;
            this.txtToArea.Name = "txtToArea";
            this.txtToArea.Padding = new System.Windows.Forms.Padding(1);
            this.txtToArea.PasswordChar = '\0';
            this.txtToArea.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToArea.Size = new System.Drawing.Size(237, 38);
            this.txtToArea.TabIndex = 69;
            this.txtToArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtToArea.WaterText = "";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(363, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 28);
            this.label18.TabIndex = 68;
            this.label18.Text = "目的地区：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFromArea
            // 
            this.txtFromArea.BackColor = System.Drawing.Color.White;
            this.txtFromArea.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFromArea.Location = new System.Drawing.Point(94, 67);
            this.txtFromArea.MaxLength = 10;
            this.txtFromArea.Multiline = false;
            this.txtFromArea.Name = "txtFromArea";
            this.txtFromArea.Padding = new System.Windows.Forms.Padding(1);
            this.txtFromArea.PasswordChar = '\0';
            this.txtFromArea.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFromArea.Size = new System.Drawing.Size(237, 38);
            this.txtFromArea.TabIndex = 65;
            this.txtFromArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFromArea.WaterText = "";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(10, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 28);
            this.label16.TabIndex = 64;
            this.label16.Text = "起运地区：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(363, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 28);
            this.label15.TabIndex = 63;
            this.label15.Text = "车牌号码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(98, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 28);
            this.label14.TabIndex = 56;
            this.label14.Text = "公路运输";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(10, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 28);
            this.label13.TabIndex = 55;
            this.label13.Text = "运输方式：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabSelect
            // 
            this.tabSelect.Controls.Add(this.tpSelectOne);
            this.tabSelect.Controls.Add(this.tpSelectTwo);
            this.tabSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabSelect.ItemSize = new System.Drawing.Size(120, 48);
            this.tabSelect.Location = new System.Drawing.Point(0, 0);
            this.tabSelect.Name = "tabSelect";
            this.tabSelect.SelectedIndex = 0;
            this.tabSelect.Size = new System.Drawing.Size(856, 633);
            this.tabSelect.TabIndex = 78;
            this.tabSelect.SelectedIndexChanged += new System.EventHandler(this.tabSelect_SelectedIndexChanged);
            // 
            // tpSelectOne
            // 
            this.tpSelectOne.Controls.Add(this.lbShowMsgA);
            this.tpSelectOne.Controls.Add(this.selNumber);
            this.tpSelectOne.Controls.Add(this.groAgreement);
            this.tpSelectOne.Controls.Add(this.groInfo1);
            this.tpSelectOne.Controls.Add(this.btnNext);
            this.tpSelectOne.Controls.Add(this.groInfo3);
            this.tpSelectOne.Controls.Add(this.groInfo2);
            this.tpSelectOne.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpSelectOne.Location = new System.Drawing.Point(4, 52);
            this.tpSelectOne.Name = "tpSelectOne";
            this.tpSelectOne.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectOne.Size = new System.Drawing.Size(848, 577);
            this.tpSelectOne.TabIndex = 0;
            this.tpSelectOne.Text = "  我要投保  ";
            this.tpSelectOne.UseVisualStyleBackColor = true;
            // 
            // lbShowMsgA
            // 
            this.lbShowMsgA.AutoSize = true;
            this.lbShowMsgA.BackColor = System.Drawing.Color.Black;
            this.lbShowMsgA.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsgA.ForeColor = System.Drawing.Color.White;
            this.lbShowMsgA.Location = new System.Drawing.Point(362, 479);
            this.lbShowMsgA.Name = "lbShowMsgA";
            this.lbShowMsgA.Size = new System.Drawing.Size(50, 25);
            this.lbShowMsgA.TabIndex = 88;
            this.lbShowMsgA.Text = "显示";
            this.lbShowMsgA.Visible = false;
            // 
            // selNumber
            // 
            this.selNumber.ForeColor = System.Drawing.Color.Black;
            this.selNumber.Location = new System.Drawing.Point(764, 537);
            this.selNumber.Name = "selNumber";
            this.selNumber.Size = new System.Drawing.Size(37, 31);
            this.selNumber.TabIndex = 87;
            this.selNumber.TruckNuber = "";
            this.selNumber.UserTxtChanged += new BrataLia.UIL.UserControls.nTruckNumber.TxtChanged(this.selNumber_UserTxtChanged);
            // 
            // tpSelectTwo
            // 
            this.tpSelectTwo.Controls.Add(this.lbShowMsgB);
            this.tpSelectTwo.Controls.Add(this.dgvSelect);
            this.tpSelectTwo.Location = new System.Drawing.Point(4, 52);
            this.tpSelectTwo.Name = "tpSelectTwo";
            this.tpSelectTwo.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectTwo.Size = new System.Drawing.Size(848, 577);
            this.tpSelectTwo.TabIndex = 1;
            this.tpSelectTwo.Text = "  投保记录  ";
            this.tpSelectTwo.UseVisualStyleBackColor = true;
            // 
            // lbShowMsgB
            // 
            this.lbShowMsgB.AutoSize = true;
            this.lbShowMsgB.BackColor = System.Drawing.Color.Black;
            this.lbShowMsgB.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsgB.ForeColor = System.Drawing.Color.White;
            this.lbShowMsgB.Location = new System.Drawing.Point(232, 276);
            this.lbShowMsgB.Name = "lbShowMsgB";
            this.lbShowMsgB.Size = new System.Drawing.Size(50, 25);
            this.lbShowMsgB.TabIndex = 89;
            this.lbShowMsgB.Text = "显示";
            this.lbShowMsgB.Visible = false;
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelect.ColumnHeadersHeight = 30;
            this.dgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Timestamp,
            this.Goods_name,
            this.Pack,
            this.Status,
            this.Form_loc,
            this.To_loc,
            this.Amount,
            this.Money,
            this.opt,
            this.Column2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelect.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelect.Location = new System.Drawing.Point(3, 3);
            this.dgvSelect.MultiSelect = false;
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelect.RowTemplate.Height = 60;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new System.Drawing.Size(842, 571);
            this.dgvSelect.TabIndex = 6;
            this.dgvSelect.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSelect_CellPainting);
            this.dgvSelect.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelect_CellMouseDoubleClick);
            // 
            // timShowMsg
            // 
            this.timShowMsg.Interval = 1000;
            this.timShowMsg.Tick += new System.EventHandler(this.timShowMsg_Tick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 28;
            // 
            // Timestamp
            // 
            this.Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Timestamp.DefaultCellStyle = dataGridViewCellStyle2;
            this.Timestamp.HeaderText = "投保时间";
            this.Timestamp.Name = "Timestamp";
            this.Timestamp.ReadOnly = true;
            this.Timestamp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Timestamp.Width = 99;
            // 
            // Goods_name
            // 
            this.Goods_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Goods_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.Goods_name.HeaderText = "货物名称";
            this.Goods_name.Name = "Goods_name";
            this.Goods_name.ReadOnly = true;
            this.Goods_name.Width = 99;
            // 
            // Pack
            // 
            this.Pack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Pack.DefaultCellStyle = dataGridViewCellStyle5;
            this.Pack.HeaderText = "包装";
            this.Pack.Name = "Pack";
            this.Pack.ReadOnly = true;
            this.Pack.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack.Width = 67;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Red;
            this.Status.DefaultCellStyle = dataGridViewCellStyle6;
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.Width = 67;
            // 
            // Form_loc
            // 
            this.Form_loc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Form_loc.DefaultCellStyle = dataGridViewCellStyle7;
            this.Form_loc.HeaderText = "出发地";
            this.Form_loc.Name = "Form_loc";
            this.Form_loc.ReadOnly = true;
            this.Form_loc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Form_loc.Width = 83;
            // 
            // To_loc
            // 
            this.To_loc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.To_loc.DefaultCellStyle = dataGridViewCellStyle8;
            this.To_loc.HeaderText = "目的地";
            this.To_loc.Name = "To_loc";
            this.To_loc.ReadOnly = true;
            this.To_loc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.To_loc.Width = 83;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle9;
            this.Amount.HeaderText = "保险金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Amount.Width = 99;
            // 
            // Money
            // 
            this.Money.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Money.DefaultCellStyle = dataGridViewCellStyle10;
            this.Money.HeaderText = "保险费用";
            this.Money.Name = "Money";
            this.Money.ReadOnly = true;
            this.Money.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Money.Width = 99;
            // 
            // opt
            // 
            this.opt.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.opt.HeaderText = "操作";
            this.opt.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.opt.LinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.opt.TrackVisitedState = false;
            this.opt.Visible = false;
            this.opt.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.opt.Width = 48;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column2.HeaderText = "";
            this.Column2.MinimumWidth = 2;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Enabled = false;
            this.txtRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRate.Location = new System.Drawing.Point(522, 137);
            this.txtRate.MaxLength = 10;
            this.txtRate.Multiline = false;
            this.txtRate.Name = "txtRate";
            this.txtRate.Padding = new System.Windows.Forms.Padding(1);
            this.txtRate.PasswordChar = '\0';
            this.txtRate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRate.Size = new System.Drawing.Size(113, 38);
            this.txtRate.TabIndex = 53;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate.WaterText = "";
            // 
            // txtPerson
            // 
            this.txtPerson.BackColor = System.Drawing.Color.White;
            this.txtPerson.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPerson.Location = new System.Drawing.Point(94, 137);
            this.txtPerson.MaxLength = 10;
            this.txtPerson.Multiline = false;
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Padding = new System.Windows.Forms.Padding(1);
            this.txtPerson.PasswordChar = '\0';
            this.txtPerson.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPerson.Size = new System.Drawing.Size(113, 38);
            this.txtPerson.TabIndex = 61;
            this.txtPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPerson.WaterText = "";
            // 
            // txtPremium
            // 
            this.txtPremium.BackColor = System.Drawing.Color.White;
            this.txtPremium.Enabled = false;
            this.txtPremium.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPremium.Location = new System.Drawing.Point(713, 137);
            this.txtPremium.MaxLength = 8;
            this.txtPremium.Multiline = false;
            this.txtPremium.Name = "txtPremium";
            this.txtPremium.Padding = new System.Windows.Forms.Padding(1);
            this.txtPremium.PasswordChar = '\0';
            this.txtPremium.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPremium.Size = new System.Drawing.Size(113, 38);
            this.txtPremium.TabIndex = 59;
            this.txtPremium.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPremium.WaterText = "";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new System.Drawing.Point(297, 137);
            this.txtAmount.MaxLength = 6;
            this.txtAmount.Multiline = false;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(1);
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.Size = new System.Drawing.Size(113, 38);
            this.txtAmount.TabIndex = 57;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmount.WaterText = "";
            this.txtAmount.UserTxtTextChanged += new BrataLia.UIL.UserControls.nTextBox.TxtTextChanged(this.txtAmount_UserTxtTextChanged);
            // 
            // cmbInsuranceType
            // 
            this.cmbInsuranceType.BackColor = System.Drawing.Color.White;
            this.cmbInsuranceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsuranceType.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbInsuranceType.Location = new System.Drawing.Point(94, 21);
            this.cmbInsuranceType.MaxLength = 10;
            this.cmbInsuranceType.Name = "cmbInsuranceType";
            this.cmbInsuranceType.Padding = new System.Windows.Forms.Padding(1);
            this.cmbInsuranceType.SelectedIndex = -1;
            this.cmbInsuranceType.Size = new System.Drawing.Size(458, 38);
            this.cmbInsuranceType.TabIndex = 49;
            this.cmbInsuranceType.UserCmbSelectedIndexChanged += new BrataLia.UIL.UserControls.nComboBox.CmbSelectedIndexChanged(this.cmbInsuranceType_UserCmbSelectedIndexChanged);
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.Controls.Add(this.tabSelect);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.groAgreement.ResumeLayout(false);
            this.groAgreement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groInfo1.ResumeLayout(false);
            this.groInfo1.PerformLayout();
            this.groInfo2.ResumeLayout(false);
            this.groInfo3.ResumeLayout(false);
            this.tabSelect.ResumeLayout(false);
            this.tpSelectOne.ResumeLayout(false);
            this.tpSelectOne.PerformLayout();
            this.tpSelectTwo.ResumeLayout(false);
            this.tpSelectTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
