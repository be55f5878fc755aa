/*
 * Exercises the goods and truck lists that the main window opens under 我的货源, through the grids'
 * own event handlers. Data is published first through BLLhuoyunHttps with a unique description.
 * The screen is then opened with MySubmitTests.Open, and Row waits for that description to appear
 * before anything is done to it. Buttons in the option columns are drawn inside the cell, so Press
 * picks one by where the press falls in the cell's height. Each ending is checked twice, once in
 * the grid and again in the BLL lists, so a row hidden only on screen does not pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrataLia;
using BrataLia.UIL.MyCustom;
using LanmeLor;
using Xunit;

namespace Tests
{
    /// <summary>我的货源 (DefaultList) and its match window, as the main window opens them.</summary>
    public class MyCustomTests
    {
        /// <summary>Publishes goods from 广州天河 through the BLL; returns the unique description.</summary>
        private static string NewGoods(string sToRegion)
        {
            // The Guid part makes the description unique across runs, so Row finds this entry and
            // no older one.
            string sDesc = "测试" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // 440106 is the origin region code; the destination is passed in, so a test can choose
            // one with or without matching trucks.
            Assert.NotNull(BLLhuoyunHttps.cmdSubmitGoods("440106", sToRegion, "", "", "1", "1", "9.6", "", "10",
                DateTime.Now.ToString("yyyy-M-d") + "+8", "1", "普货", "车型不限", sDesc));
            return sDesc;
        }

        private static DataGridViewRow Row(DataGridView dgv, string sColumn, string sPart)
        {
            // Grids load after the screen opens, so this waits until a cell of sColumn contains
            // sPart, then returns the first such row.
            Ui.Until(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[sColumn].Value.ToString().Contains(sPart)));
            return dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[sColumn].Value.ToString().Contains(sPart));
        }

        /// <summary>A left press at a height (0..1) of a row's cell, through the grid's own mouse handling.</summary>
        private static void Press(DataGridView dgv, DataGridViewRow row, string sColumn, double dAt)
        {
            // Scrolling the row to the top and pumping lets the grid lay it out, so the display
            // rectangle is measured on a visible cell.
            dgv.FirstDisplayedScrollingRowIndex = row.Index;
            Ui.Pump(100);
            Rectangle r = dgv.GetCellDisplayRectangle(dgv.Columns[sColumn].Index, row.Index, false);
            // The press lands at the horizontal middle and at dAt of the height: in a 40-pixel
            // cell, 0.25 gives r.Y + 10 and 0.75 gives r.Y + 30.
            MySubmitTests.Raise(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + (int)(r.Height * dAt), 0));
        }

        private static void DoubleClick(DataGridView dgv, DataGridViewRow row, string sColumn)
        {
            // OnCellDoubleClick is raised directly with the column and row index, without any
            // mouse position.
            MySubmitTests.Raise(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(dgv.Columns[sColumn].Index, row.Index));
        }

        [Fact]
        public void GoodsButtonsAreDrawnWriteAContractAndEndTheGoods()
        {
            Stub.Login("13800000001");
            string sDesc = NewGoods("430100");
            DefaultList scr = MySubmitTests.Open<DefaultList>("我的货源");
            DataGridView dgv = Ui.Find<DataGridView>(scr, "dgvSelectGoods");
            DataGridViewRow row = Row(dgv, "GoodsDescriptions", sDesc);
            Ui.Pump();

            bool bSelect = false;
            // The upper quarter of GoodsOpt must open the 选择合同对象 dialog; the handler records that
            // it appeared and cancels.
            Ui.OnDialog<frmContract>(f => f.Text == "选择合同对象", delegate (frmContract f)
            {
                bSelect = true;
                f.DialogResult = DialogResult.Cancel;
            }, () => Press(dgv, row, "GoodsOpt", 0.25));
            Assert.True(bSelect);

            // The last row: Mono's grid still clicks the pressed row once the handler returns.
            row = dgv.Rows[dgv.Rows.Count - 1];
            string sId = row.Cells["GoodsId"].Value.ToString();
            // The lower part of the same cell ends the goods after a confirmation, which is
            // answered OK.
            List<string> msgs = Ui.Answer(DialogResult.OK, () => Press(dgv, row, "GoodsOpt", 0.75));
            Assert.EndsWith("\n这票货是否已定好车了？", msgs.Single());
            // The grid refreshes after the goods end, so the test waits for the id to vanish.
            Ui.Until(() => !dgv.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["GoodsId"].Value.ToString() == sId));
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetMyGoods(), g => g.Id == sId);
        }

        [Fact]
        public void TruckEndsAfterTheConfirmation()
        {
            Stub.Login("13800000001");
            string sDesc = "测试车" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Publishes a truck from the same region to 430100 as the logged-in user.
            Assert.NotNull(BLLhuoyunHttps.cmdSubmitTruck("440106", new List<string> { "430100" }, "1", "1", "9.6", "", "10",
                DateTime.Now.ToString("yyyy-M-d") + "+8", "1", "高栏车", sDesc));
            DefaultList scr = MySubmitTests.Open<DefaultList>("我的货源");
            // Tab 1 holds the truck grid.
            Ui.Find<TabControl>(scr, "tabSelect").SelectedIndex = 1;
            DataGridView dgv = Ui.Find<DataGridView>(scr, "dgvSelectTruck");
            Row(dgv, "TruckDescriptions", sDesc);
            Ui.Pump();

            DataGridViewRow row = dgv.Rows[dgv.Rows.Count - 1];
            string sId = row.Cells["TruckId"].Value.ToString();
            // TruckOpt has a single button, pressed at mid-height; its confirmation ends in its
            // own question.
            Assert.EndsWith("\n这辆车是否已定好货了？", Ui.Answer(DialogResult.OK, () => Press(dgv, row, "TruckOpt", 0.5)).Single());
            Ui.Until(() => !dgv.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["TruckId"].Value.ToString() == sId));
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetMyTruck(), t => t.Id == sId);
        }

        [Fact]
        public void MatchesListTheOtherUsersTruckAndItsDetailCountsAsRead()
        {
            Stub.Login("13800000001");
            // sNone goes to 540100, which the test expects to have no matching truck; sDesc goes
            // to 430100, which has one.
            string sDesc = NewGoods("430100"), sNone = NewGoods("540100");
            DataGridView dgv = Ui.Find<DataGridView>(MySubmitTests.Open<DefaultList>("我的货源"), "dgvSelectGoods");
            DataGridViewRow row = Row(dgv, "GoodsDescriptions", sDesc);
            Assert.Equal(new[] { "暂无匹配车源，若有新的匹配车源将推送到你手机，请打开网络留意查收。" },
                Ui.Answer(DialogResult.OK, () => DoubleClick(dgv, Row(dgv, "GoodsDescriptions", sNone), "GoodsDescriptions")));

            // GoodsRecord holds two counts split on the ǀ character: unread matches first, read
            // ones second.
            string[] before = row.Cells["GoodsRecord"].Value.ToString().Split('ǀ');
            string sDriver = null;
            // The match window and the truck detail inside it are handled in nesting order: the
            // inner handler is registered only once the match window is open, and the double-click
            // on truck 5001 then opens the detail.
            Ui.OnDialog<frmCustomMate>(f => true, delegate (frmCustomMate f)
            {
                DataGridView mate = Ui.Find<DataGridView>(f, "dgvSelect");
                Ui.OnDialog<frmTruckInfo>(t => true, delegate (frmTruckInfo t)
                {
                    // The detail fills lbUserName later, so the test waits for non-empty text.
                    Ui.Until(() => Ui.Find<Label>(t, "lbUserName").Text.Length > 0);
                    sDriver = Ui.Find<Label>(t, "lbUserName").Text;
                    t.DialogResult = DialogResult.Cancel;
                }, () => DoubleClick(mate, Row(mate, "TruckId", "5001"), "TruckDescriptions"));
                f.DialogResult = DialogResult.Cancel;
            }, () => DoubleClick(dgv, row, "GoodsDescriptions"));

            Assert.Equal("王师傅", sDriver);
            // 未读 one less, 已读 one more.
            string[] after = row.Cells["GoodsRecord"].Value.ToString().Split('ǀ');
            Assert.Equal(int.Parse(before[0]) - 1, int.Parse(after[0]));
            Assert.Equal(int.Parse(before[1]) + 1, int.Parse(after[1]));
        }

        [Fact]
        public void PublishLinksOpenThePublishingScreenOnTheirTab()
        {
            DefaultList scr = MySubmitTests.Open<DefaultList>("我的货源");
            // LinkLabel's OnLinkClicked is protected, so Raise calls it; the publishing screen it
            // shows must be on the truck tab, index 1.
            MySubmitTests.Raise(Ui.Find<LinkLabel>(scr, "lnkSubmitTruck"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(1, Ui.Find<TabControl>(MySubmitTests.Shown<BrataLia.UIL.MySubmit.Default>(), "tabSubmit").SelectedIndex);

            // The link navigated away, so 我的货源 is opened again before the goods link, which must
            // select tab 0.
            scr = MySubmitTests.Open<DefaultList>("我的货源");
            MySubmitTests.Raise(Ui.Find<LinkLabel>(scr, "lnkSubmitGoods"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(0, Ui.Find<TabControl>(MySubmitTests.Shown<BrataLia.UIL.MySubmit.Default>(), "tabSubmit").SelectedIndex);
        }
    }
}
