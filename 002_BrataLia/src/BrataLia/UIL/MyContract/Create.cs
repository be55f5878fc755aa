/*
 * A singleton form panel where the signed-in user writes a new contract or edits an unsigned one,
 * then sends it to the server. A caller first hands in the contract, the other party and a
 * new/edit flag through LoadDataByObj, then reads Instance, which copies every contract field into
 * the controls through lgLoadFrm. The user edits the controls, and btnSend_Click copies them back
 * onto the same contract object and posts it as a create or an update. Because the one instance is
 * reused, its fields keep whatever the last LoadDataByObj stored.
 */
namespace BrataLia.UIL.MyContract
{
    using COL;
    using LanmeLor;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Singleton panel for writing a contract (bNew true) or changing one not yet signed (bNew
    /// false). 甲方 is the signed-in user, who writes it; 乙方 is the user handed in.
    /// </summary>
    public class Create : UserControl
    {
        private static Create instance;
        /// <summary>
        /// True means create: it picks the server call, the Action value and the button caption.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// The object shown and later sent; btnSend_Click writes the edited values straight onto
        /// it.
        /// </summary>
        private ColContract mColContract;
        private ColUserInfo mColUserInfo;
        private Label lbPartyA;
        private Label lbPartyB;
        private BrataLia.UIL.UserControls.nCmbSelectArea cmbGo;
        private BrataLia.UIL.UserControls.nCmbSelectArea cmbTo;
        private BrataLia.UIL.UserControls.nTextBox txtGoStreet;
        private BrataLia.UIL.UserControls.nTextBox txtToStreet;
        private BrataLia.UIL.UserControls.nTextBox txtSettingsSub;
        private BrataLia.UIL.UserControls.nTextBox txtLoad;
        private BrataLia.UIL.UserControls.nTextBox txtVolume;
        private BrataLia.UIL.UserControls.nTextBox txtGoTime;
        private BrataLia.UIL.UserControls.nTextBox txtTotal;
        private BrataLia.UIL.UserControls.nComboBox cmbTMethod;
        private BrataLia.UIL.UserControls.nTextBox txtAgencyFee;
        private BrataLia.UIL.UserControls.nComboBox cmbAMethod;
        private BrataLia.UIL.UserControls.nTextBox txtPremium;
        private BrataLia.UIL.UserControls.nTextBox txtDescription1;
        private Panel panel1;
        private Button btnSend;

        private Create()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Must run before Instance. mColUserInfo is the other party (乙方).
        /// </summary>
        public static void LoadDataByObj(bool bNew, ColContract mColContract, ColUserInfo mColUserInfo)
        {
            // The panel is built once and only its data is swapped on later calls.
            if (instance == null)
            {
                instance = new Create();
            }
            // The values are stored before the null check, so a null argument stays in the
            // singleton and Instance keeps throwing until a valid call replaces it.
            instance.bNew = bNew;
            instance.mColContract = mColContract;
            instance.mColUserInfo = mColUserInfo;
            if (instance.mColContract == null || instance.mColUserInfo == null)
            {
                throw new Exception("对不起，你选择的合同对象不存在。");
            }
        }

        /// <summary>
        /// Every read fills the form again from the contract handed to LoadDataByObj.
        /// </summary>
        public static Create Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Create();
                }
                if (instance.mColContract == null)
                {
                    throw new Exception("对不起，你选择的合同对象不存在，创建对象之前，必须先执行LoadDataByObj操作。");
                }
                // Refilling on every read discards unsaved edits from an earlier showing of the
                // panel.
                instance.lgLoadFrm();
                return instance;
            }
        }

        private static string lgStr(string s)
        {
            // Keeps null away from the controls and string.Format, so every field shows as text,
            // empty when absent.
            return s == null ? "" : s.Trim();
        }

        private void lgLoadFrm()
        {
            ColContract c = this.mColContract;
            // 甲方 comes from the signed-in user in UserData, not from the contract.
            this.lbPartyA.Text = string.Format("甲方：{0} {1} {2}", lgStr(UserData.mUserInfo.Company_name), lgStr(UserData.mUserInfo.Id_name), lgStr(UserData.mUserInfo.Mobile));
            this.lbPartyB.Text = string.Format("乙方：{0} {1} {2} {3}", lgStr(this.mColUserInfo.Company_name), lgStr(this.mColUserInfo.Id_name), lgStr(this.mColUserInfo.Mobile), lgStr(this.mColUserInfo.Car_number));
            // The area pickers are set from three separate ids, while saving reads back one region
            // id per picker.
            this.cmbGo.lgSetDataById(c.Go_province_id, c.Go_city_id, c.Go_county_id);
            this.cmbTo.lgSetDataById(c.To_province_id, c.To_city_id, c.To_county_id);
            this.txtGoStreet.Text = lgStr(c.Go_street);
            this.txtToStreet.Text = lgStr(c.To_street);
            this.txtSettingsSub.Text = lgStr(c.Settings_sub_id);
            this.txtLoad.Text = lgStr(c.Load);
            this.txtVolume.Text = lgStr(c.Volume);
            // Stored times carry '+' where the form shows a space, so "a+b" is shown as "a b".
            this.txtGoTime.Text = lgStr(c.Go_time).Replace('+', ' ');
            this.txtTotal.Text = lgStr(c.Total);
            // An empty payment method falls back to the first entry of cmbTMethod's list; any
            // other text is kept, since that box is an editable DropDown.
            this.cmbTMethod.Text = lgStr(c.T_method).Length == 0 ? "货到付运费" : lgStr(c.T_method);
            // The signed list shows only contracts whose A_method names 定货押金 or 中介费.
            this.cmbAMethod.SelectedIndex = lgStr(c.A_method).Contains("定货押金") ? 1 : 0;
            // Index 1 is the deposit entry; any other text, including empty, selects index 0, the
            // agency-fee entry.
            this.txtAgencyFee.Text = lgStr(c.Agency_fee);
            this.txtPremium.Text = lgStr(c.Premium);
            this.txtDescription1.Text = lgStr(c.Contract_description1);
            // The caption is set on every refill because the same button serves both create and
            // edit.
            this.btnSend.Text = this.bNew ? "提交合同" : "修改合同";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                ColContract c = this.mColContract;
                // The server is told which operation to run; it must agree with the call chosen
                // below.
                c.Action = this.bNew ? "create" : "update";
                // Written from the Select step, the contract has no 乙方 yet.
                if ("0".Equals(c.User_id_2))
                {
                    c.User_id_2 = this.mColUserInfo.Id;
                }
                c.Go_region_id = this.cmbGo.lgGetSelectId();
                c.To_region_id = this.cmbTo.lgGetSelectId();
                c.Go_street = this.txtGoStreet.Text.Trim();
                c.To_street = this.txtToStreet.Text.Trim();
                c.Settings_sub_id = this.txtSettingsSub.Text.Trim();
                c.Load = this.txtLoad.Text.Trim();
                c.Volume = this.txtVolume.Text.Trim();
                c.Go_time = this.txtGoTime.Text.Trim();
                c.Total = this.txtTotal.Text.Trim();
                c.T_method = this.cmbTMethod.Text.Trim();
                c.Agency_fee = this.txtAgencyFee.Text.Trim();
                // A_method is always saved as one of the two list entries, because cmbAMethod is a
                // DropDownList.
                c.A_method = this.cmbAMethod.Text.Trim();
                c.Premium = this.txtPremium.Text.Trim();
                c.Contract_description1 = this.txtDescription1.Text.Trim();
                // A non-null reply counts as success; null or an exception leaves the panel open
                // with the edits in place, though they are already written onto the contract
                // object.
                object obj = this.bNew ? BLLhuoyunHttps.cmdContractCreat(c) : BLLhuoyunHttps.cmdContractUpdate(c);
                if (obj != null)
                {
                    MessageBox.Show(this.bNew ? "合同已发给对方，请等待对方签合同" : "合同修改成功");
                    // Closes the hosting form with an OK result only after the message is
                    // dismissed.
                    frmContract.lgCloseFrmOK();
                }
                else
                {
                    MessageBox.Show("合同提交不成功");
                }
            }
            catch (Exception exception)
            {
                // Errors from the server call and from reading the controls all end here as a
                // message, not a crash.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Caption labels size themselves to their text.
        /// </summary>
        private static Label lgNewLabel(string sText, int x, int y)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lb.ForeColor = Color.DimGray;
            lb.Location = new Point(x, y);
            lb.Text = sText;
            return lb;
        }

        /// <summary>
        /// Every text box has the same font and a 38-pixel height; only its width, place and
        /// watermark differ.
        /// </summary>
        private static BrataLia.UIL.UserControls.nTextBox lgNewText(string sName, string sWater, int x, int y, int w)
        {
            BrataLia.UIL.UserControls.nTextBox txt = new BrataLia.UIL.UserControls.nTextBox();
            txt.BackColor = Color.White;
            txt.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt.Location = new Point(x, y);
            txt.Name = sName;
            txt.Padding = new Padding(1);
            txt.Size = new Size(w, 38);
            txt.WaterText = sWater;
            return txt;
        }

        /// <summary>
        /// Both area pickers have the same fixed 408-pixel width, so the street box is placed just
        /// to their right.
        /// </summary>
        private static BrataLia.UIL.UserControls.nCmbSelectArea lgNewArea(string sName, int x, int y)
        {
            BrataLia.UIL.UserControls.nCmbSelectArea cmb = new BrataLia.UIL.UserControls.nCmbSelectArea();
            cmb.BackColor = Color.White;
            cmb.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmb.Location = new Point(x, y);
            cmb.Name = sName;
            cmb.Padding = new Padding(1);
            cmb.Size = new Size(408, 38);
            return cmb;
        }

        /// <summary>
        /// The items are added once here, so the indexes lgLoadFrm selects depend on this order.
        /// </summary>
        private static BrataLia.UIL.UserControls.nComboBox lgNewCombo(string sName, ComboBoxStyle style, string[] arrItems, int x, int y)
        {
            BrataLia.UIL.UserControls.nComboBox cmb = new BrataLia.UIL.UserControls.nComboBox();
            cmb.BackColor = Color.White;
            cmb.DropDownStyle = style;
            cmb.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmb.Location = new Point(x, y);
            cmb.Name = sName;
            cmb.Padding = new Padding(1);
            cmb.Size = new Size(220, 38);
            cmb.Items.AddRange(arrItems);
            return cmb;
        }

        /// <summary>
        /// Caption labels are created inline without fields because nothing changes them after
        /// layout; panel1 is docked to the bottom and added last so the button bar stays under the
        /// fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPartyA = lgNewLabel("甲方：", 20, 10);
            this.lbPartyA.Name = "lbPartyA";
            this.lbPartyB = lgNewLabel("乙方：", 20, 38);
            this.lbPartyB.Name = "lbPartyB";
            this.cmbGo = lgNewArea("cmbGo", 110, 72);
            this.txtGoStreet = lgNewText("txtGoStreet", "装货详细地址", 526, 72, 210);
            this.cmbTo = lgNewArea("cmbTo", 110, 116);
            this.txtToStreet = lgNewText("txtToStreet", "卸货详细地址", 526, 116, 210);
            this.txtSettingsSub = lgNewText("txtSettingsSub", "货物类型", 110, 160, 200);
            this.txtLoad = lgNewText("txtLoad", "重量", 318, 160, 110);
            this.txtVolume = lgNewText("txtVolume", "方数", 460, 160, 110);
            this.txtGoTime = lgNewText("txtGoTime", "装车时间", 110, 204, 300);
            this.txtTotal = lgNewText("txtTotal", "运费", 110, 248, 140);
            this.cmbTMethod = lgNewCombo("cmbTMethod", ComboBoxStyle.DropDown, new string[] { "货到付运费", "回单付运费", "现付运费" }, 278, 248);
            this.txtAgencyFee = lgNewText("txtAgencyFee", "中介费", 110, 292, 140);
            this.cmbAMethod = lgNewCombo("cmbAMethod", ComboBoxStyle.DropDownList, new string[] { "手机支付中介费", "手机支付定货押金" }, 278, 292);
            this.txtPremium = lgNewText("txtPremium", "保险费", 110, 336, 140);
            this.txtDescription1 = lgNewText("txtDescription1", "甲方备注", 110, 380, 626);
            this.txtDescription1.Multiline = true;
            this.txtDescription1.Size = new Size(626, 76);
            this.btnSend = new Button();
            this.btnSend.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(305, 9);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.Text = "提交合同";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panel1 = new Panel();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(750, 62);
            base.SuspendLayout();
            base.Controls.Add(this.lbPartyA);
            base.Controls.Add(this.lbPartyB);
            base.Controls.Add(lgNewLabel("装货地", 20, 80));
            base.Controls.Add(this.cmbGo);
            base.Controls.Add(this.txtGoStreet);
            base.Controls.Add(lgNewLabel("卸货地", 20, 124));
            base.Controls.Add(this.cmbTo);
            base.Controls.Add(this.txtToStreet);
            base.Controls.Add(lgNewLabel("货物", 20, 168));
            base.Controls.Add(this.txtSettingsSub);
            base.Controls.Add(this.txtLoad);
            base.Controls.Add(this.txtVolume);
            base.Controls.Add(lgNewLabel("吨", 430, 168));
            base.Controls.Add(lgNewLabel("方", 572, 168));
            base.Controls.Add(lgNewLabel("装车时间", 20, 212));
            base.Controls.Add(this.txtGoTime);
            base.Controls.Add(lgNewLabel("运费", 20, 256));
            base.Controls.Add(this.txtTotal);
            base.Controls.Add(this.cmbTMethod);
            base.Controls.Add(lgNewLabel("元", 252, 256));
            base.Controls.Add(lgNewLabel("中介费", 20, 300));
            base.Controls.Add(this.txtAgencyFee);
            base.Controls.Add(this.cmbAMethod);
            base.Controls.Add(lgNewLabel("元", 252, 300));
            base.Controls.Add(lgNewLabel("保险费", 20, 344));
            base.Controls.Add(this.txtPremium);
            base.Controls.Add(lgNewLabel("元", 252, 344));
            base.Controls.Add(lgNewLabel("备注", 20, 388));
            base.Controls.Add(this.txtDescription1);
            base.Controls.Add(this.panel1);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Create";
            base.Size = new Size(750, 530);
            base.ResumeLayout(false);
        }
    }
}
