/*
 * Drives the insurance screen through its real controls and checks what the BLL stores. OpenFilled
 * logs in, puts the shared Default instance on a static host form, accepts the agreement and fills
 * every field, so each test starts from a complete application and changes only one thing.
 * Submission goes through btnNext. Message boxes are answered by Ui.Answer, and the texts it
 * returns are asserted, while validation text lands in lbShowMsgA. Each run uses a fresh goods
 * name, so records left by other runs cannot match. The switch test restores its setting in
 * finally, so later tests see insurance enabled.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrataLia;
using BrataLia.UIL.UserControls;
using LanmeLor;
using Xunit;

namespace Tests
{
    public class InsuranceTests : WindowThreadTests
    {
        /// <summary>Stands in for the main window's content panel: cleared, not closed, between tests.</summary>
        private static readonly Form host = new Form();

        /// <summary>
        /// The screen as the main window shows it, past the agreement, with every field filled
        /// (基本险+盗抢, 2.5 万); returns the unique goods name used.
        /// </summary>
        private static BrataLia.UIL.Insurance.Default OpenFilled(out string sGoods)
        {
            // Logs in before the screen is taken, so submission and the records list run as this
            // user.
            Stub.Login("13800000001");
            // Instance hands back one shared screen, so state from an earlier test is overwritten
            // by the steps below rather than reset.
            BrataLia.UIL.Insurance.Default scr = BrataLia.UIL.Insurance.Default.Instance;
            // Clearing first keeps exactly one screen on the host across tests.
            host.Controls.Clear();
            host.Controls.Add(scr);
            host.Show();
            // Tab 0 is the application form; ticking the agreement and pressing Next moves past
            // it, and after that the same btnNext submits the form.
            Ui.Find<TabControl>(scr, "tabSelect").SelectedIndex = 0;
            Ui.Find<CheckBox>(scr, "cheAgree").Checked = true;
            Ui.Find<Button>(scr, "btnNext").PerformClick();
            // Six hex digits from a new Guid make the name unique, so the records grid and the BLL
            // list can be searched for exactly this application.
            sGoods = "纸浆" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.Find<nTextBox>(scr, "txtPerson").Text = "张三";
            // The amount is in 万: 2.5 becomes 25000.0 in the detail.
            Ui.Find<nTextBox>(scr, "txtAmount").Text = "2.5";
            Ui.Find<nTextBox>(scr, "txtGoodsName").Text = sGoods;
            Ui.Find<nComboBox>(scr, "cmbPackType").SelectedIndex = 1;
            Ui.Find<nComboBox>(scr, "cmbGoodsType1").SelectedIndex = 0;
            Ui.Find<nComboBox>(scr, "cmbGoodsType2").SelectedIndex = 0;
            Plate(scr, "粤A12345");
            Ui.Find<nTextBox>(scr, "txtFromArea").Text = "广州";
            Ui.Find<nTextBox>(scr, "txtToArea").Text = "长沙";
            return scr;
        }

        /// <summary>Enters the plate box, which opens the plate picker, and presses the keys there.</summary>
        private static void Plate(BrataLia.UIL.Insurance.Default scr, string sKeys)
        {
            // OnEnter is protected, so it is called through reflection to act as focus entering
            // txtNumber, which shows the selNumber picker; each character then presses the picker
            // button named btnKey plus that character.
            typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<nTextBox>(scr, "txtNumber"), new object[] { EventArgs.Empty });
            foreach (char c in sKeys)
                Ui.Find<Button>(Ui.Find<nTruckNumber>(scr, "selNumber"), "btnKey" + c).PerformClick();
        }

        [Fact]
        public void AcceptedApplicationShowsInTheRecordsAndItsDetail()
        {
            string sGoods;
            BrataLia.UIL.Insurance.Default scr = OpenFilled(out sGoods);
            // Premium at 0.3‰: 25000 × 0.0003 = 7.50, shown with two decimals.
            Assert.Equal("7.50", Ui.Find<nTextBox>(scr, "txtPremium").Text);
            // Another type's rate gives another premium.
            Ui.Find<nComboBox>(scr, "cmbInsuranceType").SelectedIndex = 1;
            // 8.75 on the same 25000 corresponds to a 0.35‰ rate for type 1.
            Assert.Equal("8.75", Ui.Find<nTextBox>(scr, "txtPremium").Text);
            // Switches back to type 0, so the submitted record carries 7.5 and 基本险+盗抢.
            Ui.Find<nComboBox>(scr, "cmbInsuranceType").SelectedIndex = 0;
            var msgs = Ui.Answer(DialogResult.OK, () => Ui.Find<Button>(scr, "btnNext").PerformClick());
            Assert.Contains("已提交投保请求", msgs.Single());
            // A blank goods name shows the form was reset after acceptance.
            Assert.Equal("", Ui.Find<nTextBox>(scr, "txtGoodsName").Text);
            // The next plate is composed afresh.
            Plate(scr, "粤");
            // Only the new key appears, not the earlier plate with it appended.
            Assert.Equal("粤", Ui.Find<nTextBox>(scr, "txtNumber").Text);

            Ui.Find<TabControl>(scr, "tabSelect").SelectedIndex = 1;
            DataGridView dgv = Ui.Find<DataGridView>(scr, "dgvSelect");
            // The records fill in after the tab switch, so the test waits for the new row before
            // reading it.
            Ui.Until(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["Goods_name"].Value == sGoods));
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Goods_name"].Value == sGoods);
            Assert.Equal("待支付", row.Cells["Status"].Value);
            // The grid holds the money unformatted, 7.5, unlike the 7.50 in the premium box.
            Assert.Equal("7.5", row.Cells["Money"].Value);

            // A double-click on the row opens 保险详情 with that application.
            dgv.CurrentCell = row.Cells["Goods_name"];
            string[] shown = null;
            // The handler is registered for a frmContract titled 保险详情, and the double-click below
            // opens it; the handler waits for the labels to load, copies them and cancels to close
            // the dialog.
            Ui.OnDialog<frmContract>(f => f.Text == "保险详情", delegate (frmContract f)
            {
                Ui.Until(() => Ui.Find<Label>(f, "lbGoods_name").Text == sGoods);
                shown = new[] { "lbInsurance_name", "lbRatio", "lbInsured_amount", "lbInsured_money", "lbRecognizee_name", "lbTransport", "lbForm_loc", "lbTo_loc", "lbStatus" }
                    .Select(n => Ui.Find<Label>(f, n).Text).ToArray();
                f.DialogResult = DialogResult.Cancel;
            }, delegate
            {
                // OnCellMouseDoubleClick is protected, so it is invoked by reflection with a left
                // button and a click count of 2 on the Goods_name cell, as the grid itself would
                // raise it.
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv,
                    new object[] { new DataGridViewCellMouseEventArgs(row.Cells["Goods_name"].ColumnIndex, row.Index, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
            });
            Assert.Equal(new[] { "基本险+盗抢", "0.3‰", "25000.0", "7.5", "张三", "粤A12345", "广州", "长沙", "待支付" }, shown);
        }

        [Fact]
        public void SwitchOffRefusesTheApplication()
        {
            string sGoods;
            BrataLia.UIL.Insurance.Default scr = OpenFilled(out sGoods);
            // Turns the server switch off after the form is filled, so only submission meets it.
            Stub.Setting("insurance", "0");
            try
            {
                var msgs = Ui.Answer(DialogResult.OK, () => Ui.Find<Button>(scr, "btnNext").PerformClick());
                Assert.Equal(new[] { "投保功能升级中，暂不能投保" }, msgs);
            }
            finally
            {
                // Restored in finally, so a failed assertion cannot leave insurance off for the
                // other tests.
                Stub.Setting("insurance", "1");
            }
            // The refusal must also mean nothing reached the server under this goods name.
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetInsuranceList(), i => i.Goods_name == sGoods);
        }

        [Fact]
        public void CheckInputStopsAtTooSmallAmountsAndEmptyFields()
        {
            string sGoods;
            BrataLia.UIL.Insurance.Default scr = OpenFilled(out sGoods);
            Label lbMsg = Ui.Find<Label>(scr, "lbShowMsgA");
            // Validation failures write to lbShowMsgA without a message box, so each submit
            // asserts that no box appeared and returns the label text.
            Func<string> submit = delegate
            {
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Find<Button>(scr, "btnNext").PerformClick()));
                return lbMsg.Text;
            };
            // 0.29 万 is below the 0.3 minimum for ordinary goods.
            Ui.Find<nTextBox>(scr, "txtAmount").Text = "0.29";
            Assert.Equal("请填写正确的 保险金额，普通保险金额要大于0.3万元", submit());
            // Fragile goods types need at least 0.5 万.
            Ui.Find<nComboBox>(scr, "cmbInsuranceType").SelectedIndex = 2;
            // 0.4 passes the ordinary minimum but not the 0.5 one for type 2.
            Ui.Find<nTextBox>(scr, "txtAmount").Text = "0.4";
            Assert.Equal("请填写正确的 保险金额，易碎品保险金额要大于0.5万元", submit());
            // 0.5 is accepted, so the next failure comes from the emptied person field; each case
            // restores one field before emptying the next.
            Ui.Find<nTextBox>(scr, "txtAmount").Text = "0.5";
            Ui.Find<nTextBox>(scr, "txtPerson").Text = "";
            Assert.Equal("请填写 被保险人", submit());
            Ui.Find<nTextBox>(scr, "txtPerson").Text = "张三";
            Ui.Find<nTextBox>(scr, "txtToArea").Text = "";
            Assert.Equal("请选择 目的地区", submit());
            // None of the rejected submits created an application.
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetInsuranceList(), i => i.Goods_name == sGoods);
        }
    }
}
