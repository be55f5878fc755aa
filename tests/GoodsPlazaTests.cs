/*
 * Exercises the goods plaza inside a real frmMain, along with the goods and truck detail dialogs.
 * Goods are published through the BLL as a second account before the agent logs back in. WithPlaza
 * opens the plaza from the main window's tool strip and runs a body, then detaches the shared
 * plaza and clears form owners before disposing the window. Dialogs are driven by Ui.OnDialog
 * handlers that set DialogResult to close them, and Detail opens the goods form the way the plaza
 * does. Shared statics such as the page size, the refresh interval and the login are put back in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrataLia;
using LanmeLor;
using Newtonsoft.Json.Linq;
using Xunit;
using Plaza = BrataLia.UIL.GoodsPlaza.Default;

namespace Tests
{
    /// <summary>
    /// 货源广场 and the goods / truck detail forms. Goods of this class are published 乌鲁木齐 →
    /// 拉萨 by the second shipper, so the 新疆 filter shows only them.
    /// </summary>
    public class GoodsPlazaTests : WindowThreadTests, IDisposable
    {
        /// <summary>
        /// Under Mono a modal form stays owned by the form it was shown over, and disposing (or
        /// finalizing) one disposes or touches the other: the shared forms are let go after each
        /// test.
        /// </summary>
        private static void Unown()
        {
            // The owner of every open form is cleared, not only the dialogs of the last test.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Owner = null;
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so owners are cleared even when the test
            // failed.
            Unown();
        }

        /// <summary>Publishes goods as 13800000002 and logs the agent back in; returns their ids.</summary>
        private static List<string> Publish(params string[] descs)
        {
            // Publishing as the second account makes the goods belong to a shipper other than the
            // agent.
            Stub.Login("13800000002");
            // Every good shares the same regions, load, vehicle and a departure of tomorrow in
            // yyyy-M-d form with the +08:00 suffix; only the description differs, and each id is
            // read from the response's id field.
            List<string> ids = descs.Select(d => (string)((JToken)BLLhuoyunHttps.cmdSubmitGoods("650100", "540100", "", "", "1", "8", "9.6", "30", "10",
                DateTime.Today.AddDays(1).ToString("yyyy-M-d") + "+08:00", "1", "普货", "高栏车", d))["id"]).ToList();
            // Callers go on to the plaza or the detail as the agent, so the login is switched back
            // before returning.
            Stub.Login("13800000001");
            return ids;
        }

        /// <summary>The main window with 货源广场 clicked, its loading ring gone.</summary>
        private static Plaza Open(frmMain main)
        {
            main.Show();
            // The tool strip button is found by its caption; Controls.Find then searches nested
            // controls for the plaza by its name and type.
            main.Controls.OfType<ToolStrip>().First().Items.Cast<ToolStripItem>().First(i => i.Text == "货源广场").PerformClick();
            Plaza plaza = main.Controls.Find("Default", true).OfType<Plaza>().First();
            // proWait hiding marks the list as loaded.
            Ui.Until(() => !Ui.Find<Control>(plaza, "proWait").Visible);
            return plaza;
        }

        /// <summary>
        /// Runs the body on the plaza in a main window, then takes the plaza out before the window
        /// goes, so that the shared screen is not disposed with it.
        /// </summary>
        private static void WithPlaza(Action<Plaza> body)
        {
            // Logs in explicitly, because an earlier step of the test may have switched accounts.
            Stub.Login("13800000001");
            frmMain main = new frmMain();
            Plaza plaza = null;
            try
            {
                plaza = Open(main);
                body(plaza);
            }
            finally
            {
                // Only the container is cleared, so the shared plaza leaves the window and
                // survives main.Dispose; a null plaza means Open failed before finding it.
                if (plaza != null && plaza.Parent != null)
                    plaza.Parent.Controls.Clear();
                Unown();
                main.Dispose();
            }
        }

        /// <summary>Chooses a province of 装货地 (the city list then selects its first entry).</summary>
        private static void SelectGo(Plaza plaza, string prov)
        {
            // The province combo sits inside cmbGoodsGo; each choice starts a reload, which is
            // awaited through proWait.
            ComboBox cmb = Ui.Find<ComboBox>(Ui.Find<Control>(plaza, "cmbGoodsGo"), "CmbProv");
            // First throws when no province has this text.
            cmb.SelectedItem = cmb.Items.Cast<object>().First(o => o.ToString() == prov);
            Ui.Until(() => !Ui.Find<Control>(plaza, "proWait").Visible);
        }

        private static List<string> Column(Plaza plaza, string name)
        {
            // Cells are cast to string, so any column read this way must hold strings or null.
            return Ui.Find<DataGridView>(plaza, "dgvSelect").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[name].Value).ToList();
        }

        private static void DoubleClick(DataGridView dgv, int row)
        {
            // The current cell is moved first, as a real double-click would move it, and the
            // protected OnCellDoubleClick is then raised by reflection on the Descriptions column
            // of that row.
            dgv.CurrentCell = dgv.Rows[row].Cells["Descriptions"];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["Descriptions"].Index, row) });
        }

        private static void Invoke(Control c, string method, EventArgs e)
        {
            // Invokes a non-public instance method that takes one argument of the event args'
            // type, raising a control event without user input.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Shows the goods detail as the plaza does, handing the loaded form to the handler.</summary>
        private static void Detail(string goodsId, Action<frmGoodsInfo> handle)
        {
            // The handler starts once btnOrder is visible, which marks the goods as loaded; the
            // finally closes with Cancel even when the handler throws, so ShowDialog returns.
            Ui.OnDialog<frmGoodsInfo>(f => true, delegate (frmGoodsInfo f)
            {
                try
                {
                    Ui.Until(() => Ui.Find<Button>(f, "btnOrder").Visible);
                    handle(f);
                }
                finally
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }, delegate
            {
                // The form takes its goods id and a truck id of -1 from static fields, which are
                // set before the shared Instance is shown.
                frmGoodsInfo.sGoodsId = goodsId;
                frmGoodsInfo.sTruckId = "-1";
                frmGoodsInfo.Instance.ShowDialog();
            });
        }

        /// <summary>The phone contacts the stand-in recorded for the goods.</summary>
        private static string Calls(string goodsId)
        {
            BrataLia.COL.ColGoodsInfo goods = new BrataLia.COL.ColGoodsInfo();
            BrataLia.COL.ColUserInfo user = new BrataLia.COL.ColUserInfo();
            BLLhuoyunHttps.cmdGetGoodsInfo(goodsId, "-1", ref goods, ref user);
            // Read back through the BLL; the tests expect 1 after the number has been shown once.
            return goods.Record_num;
        }

        [Fact]
        public void ListsGoodsAndTheLoadingFilterNarrowsThem()
        {
            // A random suffix ties the matching rows to this run's goods.
            string desc = "广场筛选" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Publish(desc);
            WithPlaza(delegate (Plaza plaza)
            {
                // 全国 must list the new goods; 新疆 must still list them and show only 新疆 departures.
                SelectGo(plaza, "全国");
                Assert.Contains(Column(plaza, "Descriptions"), d => d.EndsWith(desc));

                SelectGo(plaza, "新疆");
                Assert.Contains(Column(plaza, "Descriptions"), d => d.EndsWith(desc));
                Assert.All(Column(plaza, "GoRegion"), g => Assert.StartsWith("新疆", g));

                // 全国 and then 新疆 again, the load for 全国 answering last: the grid keeps 新疆.
                SynchronizationContext.SetSynchronizationContext(new FirstAnswerLast());
                // The context installed above holds the first posted completion, that of the 全国
                // load, until the next one arrives, so the 新疆 answer lands first and the late 全国
                // answer second.
                ComboBox cmb = Ui.Find<ComboBox>(Ui.Find<Control>(plaza, "cmbGoodsGo"), "CmbProv");
                cmb.SelectedItem = cmb.Items.Cast<object>().First(o => o.ToString() == "全国");
                SelectGo(plaza, "新疆");
                // Lets the held 全国 completion run before the grid is checked, so the assertions
                // see the state after the late answer.
                Ui.Pump();
                Assert.Contains(Column(plaza, "Descriptions"), d => d.EndsWith(desc));
                Assert.All(Column(plaza, "GoRegion"), g => Assert.StartsWith("新疆", g));
            });
        }

        /// <summary>Hands on the first completion posted to it only after the next one, as a slow request would.</summary>
        private sealed class FirstAnswerLast : SynchronizationContext
        {
            /// <summary>
            /// Delivery goes through a Windows Forms context on the thread that creates this
            /// object.
            /// </summary>
            private readonly WindowsFormsSynchronizationContext window = new WindowsFormsSynchronizationContext();
            private SendOrPostCallback held;
            private object heldState;
            /// <summary>
            /// Counts every Post; only the very first is held, and later ones go straight through.
            /// </summary>
            private int posts;

            public override void Post(SendOrPostCallback d, object state)
            {
                // With posts A then B, A is held, and B is posted followed by A; a third post C
                // goes straight to the window because held is then null.
                if (posts++ == 0)
                {
                    held = d;
                    heldState = state;
                    return;
                }
                // The newer completion is posted before the held one, so the window thread runs
                // them in reversed order.
                window.Post(d, state);
                if (held != null)
                    window.Post(held, heldState);
                // Clearing held keeps the first completion from being posted a second time.
                held = null;
            }
        }

        [Fact]
        public void TimedRefreshPutsNewGoodsOnTop()
        {
            // Kept so the finally can put the interval back; 1 makes the timed refresh come around
            // as soon as it can.
            int saved = UserData.iRefreshTimeMax;
            WithPlaza(delegate (Plaza plaza)
            {
                SelectGo(plaza, "新疆");
                // The ids before the refresh; afterwards the list must be the new id followed by
                // exactly these.
                List<string> before = Column(plaza, "Id");
                string id = Publish("广场刷新")[0];
                try
                {
                    UserData.iRefreshTimeMax = 1;
                    Ui.Until(() => Column(plaza, "Id").FirstOrDefault() == id);
                }
                finally
                {
                    UserData.iRefreshTimeMax = saved;
                }
                // The refresh puts the new goods on top without dropping or reordering the older
                // rows.
                Assert.Equal(before, Column(plaza, "Id").Skip(1));
            });
        }

        [Fact]
        public void ScrollingToTheLastRowAppendsOlderGoods()
        {
            // Twelve goods give the 新疆 filter more than one page of 10.
            Publish(Enumerable.Range(1, 12).Select(i => "广场更多" + i).ToArray());
            int saved = UserData.iPageCount;
            try
            {
                UserData.iPageCount = 10;
                WithPlaza(delegate (Plaza plaza)
                {
                    SelectGo(plaza, "新疆");
                    DataGridView dgv = Ui.Find<DataGridView>(plaza, "dgvSelect");
                    List<string> first = Column(plaza, "Id");
                    // The first page holds exactly the page size.
                    Assert.Equal(10, first.Count);

                    Ui.ScrollDown(dgv, () => dgv.Rows.Count > 10);
                    Ui.Until(() => dgv.Rows.Count > 10);
                    List<string> all = Column(plaza, "Id");
                    Assert.Equal(first, all.Take(10));
                    // Ids are numeric strings; the first appended id is lower than the last of
                    // page one, so the appended goods are older.
                    Assert.True(int.Parse(all[10]) < int.Parse(first[9]));
                    // No id repeats across the two pages.
                    Assert.Equal(all.Count, all.Distinct().Count());
                });
            }
            finally
            {
                UserData.iPageCount = saved;
            }
        }

        [Fact]
        public void DoubleClickShowsTheGoodsAndShowNumberRecordsTheCall()
        {
            string desc = "广场详情" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string id = Publish(desc)[0];
            WithPlaza(delegate (Plaza plaza)
            {
                SelectGo(plaza, "新疆");
                // The form is opened by a real double-click on the plaza and not through Detail,
                // so this handler closes it with Cancel itself.
                Ui.OnDialog<frmGoodsInfo>(f => true, delegate (frmGoodsInfo f)
                {
                    Ui.Until(() => Ui.Find<Button>(f, "btnOrder").Visible);
                    // The description is built from the regions, vehicle length and type, weight,
                    // volume and kind, followed by the published text.
                    Assert.Equal("新疆 乌鲁木齐 → 西藏 拉萨，9.6米 高栏车 10吨 30方 普货 " + desc, Ui.Find<TextBox>(f, "txtDescriptions").Text);
                    Assert.Equal("深圳宏发贸易有限公司", Ui.Find<Label>(f, "lbCompanyName").Text);
                    Assert.Equal("138****0002", Ui.Find<Label>(f, "lbMobile").Text);

                    // The owner's number stays masked until this click, which shows it in full and
                    // records one call against the goods.
                    Ui.Find<Button>(f, "btnShowMobile").PerformClick();
                    Assert.Equal("13800000002", Ui.Find<Label>(f, "lbMobile").Text);
                    // The call record is read from the backend and awaited, since it can arrive
                    // after the click.
                    Ui.Until(() => Calls(id) == "1");
                    f.DialogResult = DialogResult.Cancel;
                }, () => DoubleClick(Ui.Find<DataGridView>(plaza, "dgvSelect"), Column(plaza, "Id").IndexOf(id)));
            });
        }

        [Fact]
        public void OrderRequestReachesTheGoodsOwner()
        {
            string id = Publish("广场定货")[0];
            Detail(id, delegate (frmGoodsInfo f)
            {
                // btnOrder opens frmContract as the order request, and sending it leaves the
                // success text on the detail form.
                Ui.OnDialog<frmContract>(c => true, delegate (frmContract c)
                {
                    Assert.Equal("发送定货请求", c.Text);
                    Assert.Contains("普货  30方  10吨", Ui.Find<Label>(c, "lbGoods").Text);
                    Ui.Find<Button>(c, "btnSend").PerformClick();
                }, () => Ui.Find<Button>(f, "btnOrder").PerformClick());
                Assert.Equal("发送请求成功", Ui.Find<Label>(f, "lbShowMsg").Text);
            });
            // The requesters are read as the publisher; the only one must be user 1.
            Stub.Login("13800000002");
            Assert.Equal(new[] { "1" }, BLLhuoyunHttps.cmdGetRequestUser(id).Select(u => u.Id));
            Stub.Login("13800000001");
        }

        [Fact]
        public void ComplaintIsSentAgainstTheGoods()
        {
            string id = Publish("广场投诉")[0];
            List<string> messages = null;
            // Kept outside the handler so the test can check, after Detail returns, that the
            // complaint dialog was disposed.
            frmGoodsInfoComplain dialog = null;
            Detail(id, delegate (frmGoodsInfo f)
            {
                Ui.OnDialog<frmGoodsInfoComplain>(c => true, delegate (frmGoodsInfoComplain c)
                {
                    dialog = c;
                    Button send = Ui.Find<Button>(c, "btnSend");
                    // Index 3 selects a complaint type, so cmbType must have at least four
                    // entries.
                    Ui.Find<ComboBox>(c, "cmbType").SelectedIndex = 3;
                    Ui.Find<TextBox>(c, "txtContent").Text = "半夜打电话";
                    Ui.Find<TextBox>(c, "txtDescription").Text = "一晚上打了五次";
                    // The send's message box is answered with OK and its text returned for the
                    // assertion below.
                    messages = Ui.Answer(DialogResult.OK, send.PerformClick);
                }, () => Ui.Find<Button>(f, "btnComplain").PerformClick());
            });
            // The detail form disposes it: under Mono, a dialog left to the finalizer fails there.
            Assert.True(dialog.IsDisposed);
            Assert.Equal(new[] { "投诉提交成功" }, messages);
        }

        [Fact]
        public void TheLinksOpenInTheRegisteredBrowser()
        {
            string id = Publish("广场链接")[0];
            // Opened returns the address the link click sent to the browser, and the using block
            // disposes the browser after the check.
            using (FakeBrowser browser = new FakeBrowser())
            {
                // OnLinkClicked is raised with no Link object, as the map link's handler does not
                // read it.
                Detail(id, f => Invoke(Ui.Find<LinkLabel>(f, "lnkBDMap"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
                Assert.Equal("http://map.baidu.com/", browser.Opened());
            }
        }

        [Fact]
        public void AnUnapprovedUserGetsNoNumber()
        {
            // The goods are published as usual, then a not yet approved account opens them; the
            // finally logs the agent back in.
            string id = Publish("广场未认证")[0];
            Stub.Login("13800000005");
            try
            {
                Detail(id, delegate (frmGoodsInfo f)
                {
                    // Without approval, the show-number button is hidden, the number stays masked
                    // and the reminder says why.
                    Assert.False(Ui.Find<Button>(f, "btnShowMobile").Visible);
                    Assert.Equal("138****0002", Ui.Find<Label>(f, "lbMobile").Text);
                    Assert.StartsWith("你未认证", Ui.Find<Label>(f, "lbRemind").Text);
                });
            }
            finally
            {
                Stub.Login("13800000001");
            }
        }

        [Fact]
        public void AStoppedAccountGetsTheNoticeAndTheProgramExits()
        {
            // Opening the plaza as this account shows the stopped notice and calls
            // Application.Exit.
            Stub.Login("13800000009");
            frmMain main = new frmMain();
            main.Show();
            // Application.Exit asks the open forms first; they refuse here, as the test run goes on.
            bool bExit = false;
            FormClosingEventHandler refuse = delegate (object s, FormClosingEventArgs e)
            {
                // bExit records that an exit was requested, and only that close reason is
                // cancelled, so other closes still go through.
                bExit |= e.CloseReason == CloseReason.ApplicationExitCall;
                e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;
            };
            // A snapshot of the open forms, so that the same forms lose the handler in the
            // finally; forms opened later never get it.
            List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
            forms.ForEach(f => f.FormClosing += refuse);
            try
            {
                Assert.Equal(new[] { "你的帐户已被停用，请联系客服：400-000-0000" }, Ui.Answer(DialogResult.OK, () => Open(main)));
                Assert.True(bExit);
            }
            finally
            {
                forms.ForEach(f => f.FormClosing -= refuse);
                // The plaza may or may not have been added before the exit; FirstOrDefault covers
                // both, and it is detached before disposal as in WithPlaza.
                Plaza plaza = main.Controls.Find("Default", true).OfType<Plaza>().FirstOrDefault();
                if (plaza != null)
                    plaza.Parent.Controls.Clear();
                Unown();
                main.Dispose();
                Stub.Login("13800000001");
            }
        }

        [Fact]
        public void TruckDetailLoadsAndOpensTheContractForm()
        {
            Stub.Login("13800000001");
            // The truck form takes its truck id and a goods id of -1 from static fields and is
            // shown as the shared instance; truck 5001's plate must appear in lbCompanyName.
            Ui.OnDialog<frmTruckInfo>(f => true, delegate (frmTruckInfo f)
            {
                Ui.Until(() => Ui.Find<Button>(f, "btnContract").Visible);
                Assert.Equal("粤A12345", Ui.Find<Label>(f, "lbCompanyName").Text);
                // The contract dialog is closed with Cancel before the outer handler closes the
                // truck form, so both modal calls return in order.
                Ui.OnDialog<frmContract>(c => true, delegate (frmContract c)
                {
                    Assert.Equal("写合同", c.Text);
                    c.DialogResult = DialogResult.Cancel;
                }, () => Ui.Find<Button>(f, "btnContract").PerformClick());
                f.DialogResult = DialogResult.Cancel;
            }, delegate
            {
                frmTruckInfo.sTruckId = "5001";
                frmTruckInfo.sGoodsId = "-1";
                frmTruckInfo.Instance.ShowDialog();
            });
        }
    }
}
