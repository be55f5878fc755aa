using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrataLia;
using BrataLia.COL;
using BrataLia.UIL.UserControls;
using LanmeLor;
using Xunit;
using Submit = BrataLia.UIL.MySubmit.Default;

namespace Tests
{
    /// <summary>发布信息 (MySubmit) as the main window opens it.</summary>
    public class MySubmitTests
    {
        /// <summary>
        /// Shared by every test; Support turns off xunit's parallel runs, so tests never use this
        /// window at the same time.
        /// </summary>
        private static frmMain frm;

        /// <summary>Logs in as the agent and clicks a menu item of the main window; returns the screen it shows.</summary>
        internal static T Open<T>(string sCaption) where T : Control
        {
            // As in the program, the screens' workers report back on this (the window's) thread:
            // xunit's own context would run their completion on the thread pool.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The loads of the screen shown before finish first: off the window, they are dropped.
            Ui.Pump();
            // Runs on every Open, so a test that switched to another user is the agent again when
            // it opens a screen.
            Stub.Login("13800000001");
            if (frm == null)
            {
                frm = new frmMain();
                frm.Show();
            }
            // Single throws when no item, or more than one, has this caption, so a renamed menu
            // item fails here.
            Menu().Items.Cast<ToolStripItem>().Single(i => i.Text == sCaption).PerformClick();
            return Shown<T>();
        }

        internal static ToolStrip Menu() { return frm.Controls.OfType<ToolStrip>().Single(); }

        /// <summary>
        /// The screen a menu item opens is expected as child 0 of the window's only Panel.
        /// </summary>
        internal static T Shown<T>() where T : Control { return (T)frm.Controls.OfType<Panel>().Single().Controls[0]; }

        /// <summary>Calls a control's protected On* method, as its window would on user input.</summary>
        internal static void Raise(Control c, string sMethod, EventArgs e)
        {
            // The overload is picked by the argument's runtime type, so EventArgs.Empty finds
            // OnClick(EventArgs); when no such method exists, GetMethod returns null and Invoke
            // throws.
            c.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
        }

        internal static void Choose(Control parent, string sCombo, string sText)
        {
            ComboBox cmb = Ui.Find<ComboBox>(parent, sCombo);
            // FindIndex gives -1 when no item matches, and SelectedIndex -1 just clears the box,
            // so a misspelt name surfaces only in a later assertion.
            cmb.SelectedIndex = cmb.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == sText);
        }

        /// <summary>Fills the goods tab (广州天河 → 长沙, 20 吨, the description) and clicks 发 布.</summary>
        private static string PublishGoods(Submit scr, string sDesc)
        {
            Control to = Ui.Find<Control>(scr, "cmbCityToG");
            Choose(to, "CmbProv", "湖南");
            Choose(to, "CmbCity", "长沙");
            Ui.Find<nTextBox>(scr, "txtLoadG").Text = "20";
            Ui.Find<nTextBox>(scr, "txtDescriptionG").Text = sDesc;
            Ui.Find<Button>(scr, "btnSubmitG").PerformClick();
            // The label is read straight after the click, with no pumping in between.
            return Ui.Find<Label>(scr, "lbShowMsgGI").Text;
        }

        /// <summary>Chooses a destination city on the truck tab and clicks 添 加; returns the messages shown.</summary>
        private static List<string> AddCity(Submit scr, string sProv, string sCity)
        {
            Choose(Ui.Find<Control>(scr, "cmbCityToT"), "CmbProv", sProv);
            Choose(Ui.Find<Control>(scr, "cmbCityToT"), "CmbCity", sCity);
            // The button is found only as a Control, so its click goes through OnClick; the list
            // is empty when the city was taken without any message box.
            return Ui.Answer(DialogResult.OK, () => Raise(Ui.Find<Control>(scr, "btnAddCity"), "OnClick", EventArgs.Empty));
        }

        /// <summary>The truck tab with no destination left from earlier use (the list outlives Instance).</summary>
        private static Submit OpenTruckTab()
        {
            Submit scr = Open<Submit>("发布信息");
            Ui.Find<TabControl>(scr, "tabSubmit").SelectedIndex = 1;
            Ui.Answer(DialogResult.OK, delegate
            {
                // Five deletes cover the most destinations the list accepts; any box a delete
                // opens on an already empty list is answered OK.
                for (int i = 0; i < 5; i++)
                    Raise(Ui.Find<Control>(scr, "btnDelCity"), "OnClick", EventArgs.Empty);
            });
            return scr;
        }

        /// <summary>
        /// Six hex digits of a fresh GUID make the description unique, so the row can be found
        /// among goods left by earlier tests and runs.
        /// </summary>
        private static string Unique(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 6); }

        [Fact]
        public void PublishedGoodsShowInMyGoodsAndInTheOtherUsersPlaza()
        {
            string sDesc = Unique("纸箱");
            Submit scr = Open<Submit>("发布信息");
            // A goods type of two words, typed key by key into the editable box.
            ComboBox type = Ui.Find<ComboBox>(Ui.Find<Control>(scr, "cmbSubIdGoodsG"), "CmbInside");
            type.Text = "";
            // Each += sets Text anew, so the box sees one change per character, space included.
            foreach (char c in "冷冻 海鲜")
                type.Text += c;
            Assert.Equal("发布成功，已群发通知匹配司机", PublishGoods(scr, sDesc));
            Assert.Equal("冷冻 海鲜", BLLhuoyunHttps.cmdGetMyGoods().Single(g => g.Descriptions.Contains(sDesc)).Settings_sub_id);
            // The main window heard the screen's request: the goods matches 王师傅's truck, unseen.
            Assert.Equal("有新的匹配信息", Menu().Items.OfType<ToolStripLabel>().Single().Text);

            DataGridView dgv = Ui.Find<DataGridView>(Open<BrataLia.UIL.MyCustom.DefaultList>("我的货源"), "dgvSelectGoods");
            // The list loads on a worker, so the grid is pumped until the row appears.
            Ui.Until(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["GoodsDescriptions"].Value.ToString().Contains(sDesc)));

            Stub.Login("13800000002");
            // Every region filter is "0", which Regions treats as any place, so the goods should
            // show whatever its route.
            Assert.Contains(BLLhuoyunHttps.cmdGetGoodsList("0", "0", "0", "0", "100"), g => g.Descriptions.Contains(sDesc));
        }

        [Fact]
        public void TruckGoesOutWithTwoDestinations()
        {
            Submit scr = OpenTruckTab();
            string sDesc = Unique("回程车");
            Assert.Empty(AddCity(scr, "湖南", "长沙"));
            Assert.Empty(AddCity(scr, "湖北", "武汉"));
            // Destinations are shown joined by "  |  " with two spaces at each end.
            Assert.Equal("  长沙  |  武汉  ", Ui.Find<TextBox>(scr, "txtCityShow").Text);
            Ui.Find<nTextBox>(scr, "txtLoadT").Text = "15";
            Ui.Find<nTextBox>(scr, "txtDescriptionT").Text = sDesc;
            Ui.Find<Button>(scr, "btnSubmitT").PerformClick();
            Assert.Equal("发布成功，已群发通知匹配货主", Ui.Find<Label>(scr, "lbShowMsgTI").Text);

            ColTruckInfo t = BLLhuoyunHttps.cmdGetMyTruck().Single(x => x.Descriptions.Contains(sDesc));
            // An unused third slot comes back as "", not null.
            Assert.Equal(new[] { "430100", "420100", "" }, new[] { t.To_region_id1, t.To_region_id2, t.To_region_id3 });
        }

        [Fact]
        public void InputChecksStopAnEmptyLoadASixthAndARepeatedDestination()
        {
            Submit scr = Open<Submit>("发布信息");
            string sDesc = Unique("空载");
            Control to = Ui.Find<Control>(scr, "cmbCityToG");
            Choose(to, "CmbProv", "湖南");
            Choose(to, "CmbCity", "长沙");
            Ui.Find<nTextBox>(scr, "txtDescriptionG").Text = sDesc;
            Ui.Find<Button>(scr, "btnSubmitG").PerformClick();
            // No load was typed, so the submit is refused before anything is sent, as the next
            // assertion checks.
            Assert.Equal("请填写 重量方数", Ui.Find<Label>(scr, "lbShowMsgGI").Text);
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetMyGoods(), g => g.Descriptions.Contains(sDesc));

            scr = OpenTruckTab();
            foreach (string sCity in new[] { "长沙", "株洲", "湘潭", "衡阳", "岳阳" })
                Assert.Empty(AddCity(scr, "湖南", sCity));
            Assert.Equal(new[] { "目的城市最多只允许添加 5 个" }, AddCity(scr, "湖南", "常德"));
            // One delete frees a slot, so the next refusal comes from the repeat check and not
            // from the limit.
            Raise(Ui.Find<Control>(scr, "btnDelCity"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "目的城市已在列表中，请不要重复输入" }, AddCity(scr, "湖南", "长沙"));
        }

        [Fact]
        public void RepublishSendsTheTickedGoodsAgainAndAsksWhenNoneIsTicked()
        {
            Submit scr = Open<Submit>("发布信息");
            string sDesc = Unique("重发");
            PublishGoods(scr, sDesc);
            string sOldId = BLLhuoyunHttps.cmdGetMyGoods().Single(g => g.Descriptions.Contains(sDesc)).Id;

            // Index 2 is the republish tab with its grid of the user's own goods.
            Ui.Find<TabControl>(scr, "tabSubmit").SelectedIndex = 2;
            DataGridView dgv = Ui.Find<DataGridView>(scr, "dgvSelect");
            Func<DataGridViewRow> row = () => dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["Descriptions"].Value.ToString().Contains(sDesc));
            Ui.Until(() => row() != null);
            Button btn = Ui.Find<Button>(scr, "btnSubmitRe");
            // Nothing is ticked yet, so the click only asks and publishes nothing.
            Assert.Equal(new[] { "请选择要重发的货源信息或者车源信息" }, Ui.Answer(DialogResult.OK, btn.PerformClick));

            row().Cells["selectAll"].Value = true;
            Assert.Equal(new[] { "重发成功，已群发通知司机或货主" }, Ui.Answer(DialogResult.OK, btn.PerformClick));
            // A republished goods gets a new Id, and the grid reloads on a worker, so the test
            // waits until the row carries an Id other than the old one.
            Ui.Until(() => row() != null && (string)row().Cells["Id"].Value != sOldId);
            Assert.NotEqual(sOldId, BLLhuoyunHttps.cmdGetMyGoods().Single(g => g.Descriptions.Contains(sDesc)).Id);
        }
    }
}
