/*
 * Drives the contract screen (MyContract) and the frmContract steps through real controls, with
 * BLLhuoyunHttps calls setting up goods and contracts and Stub.Login switching who is logged in.
 * The helpers nest: NewContract calls NewRequest, which calls NewGoods. Each helper leaves a known
 * party logged in, and the tests depend on that order. Screen puts the shared MyContract instance
 * on one long-lived host form and waits for the contract's row. Press clicks a button in the 操作
 * cell through the grid's mouse handlers. OnContract catches the dialog that opens, and Send
 * presses btnSend while collecting the message box texts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BrataLia;
using BrataLia.COL;
using BrataLia.UIL;
using BrataLia.UIL.UserControls;
using LanmeLor;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The contract screen (我的合同) and the steps frmContract hosts for it. The goods owner
    /// (甲方, party 1) writes, the requester (乙方, party 2) signs.
    /// </summary>
    public class ContractTests : WindowThreadTests
    {
        /// <summary>
        /// The two logins. The contract fields show the owner as user id "2" and the requester as
        /// user id "1". The party labels of the dialog are checked to contain these numbers.
        /// </summary>
        private const string Owner = "13800000002", Requester = "13800000001";
        /// <summary>
        /// Created on the first Screen call and kept for every later test, so the window stays
        /// shown; only its controls are replaced.
        /// </summary>
        private static Form host;

        /// <summary>A fresh goods of the owner's; logged in as the owner.</summary>
        private static string NewGoods()
        {
            // Logging in first makes the goods the owner's, and the owner is still logged in when
            // this returns.
            Stub.Login(Owner);
            // The load date is tomorrow, formatted yyyy-M-d with a +08:00 suffix. The reply is
            // read as JSON, and its "id" is the goods id.
            return ((JToken)BLLhuoyunHttps.cmdSubmitGoods("440100", "430100", "", "", "1", "8", "9.6", "40", "15",
                DateTime.Today.AddDays(1).ToString("yyyy-M-d") + "+08:00", "1", "普货", "高栏车", "合同测试"))["id"].ToString();
        }

        /// <summary>The requester asks for a fresh goods; returns the contract id, logged in as the requester.</summary>
        private static string NewRequest()
        {
            string goodsId = NewGoods();
            // The requester must be logged in to send the request, and stays logged in for the
            // caller.
            Stub.Login(Requester);
            // Action "urge" makes this a request from party 2. The owner has not written any terms
            // yet.
            ColContract c = new ColContract { Action = "urge", User_id_1 = "2", User_id_2 = "1", Goods_id = goodsId, T_method = "货到付运费", A_method = "手机支付中介费" };
            return ((JToken)BLLhuoyunHttps.cmdContractRequest(c))["contract_id"].ToString();
        }

        /// <summary>A request the owner wrote up with the fee kind aMethod, then maybe signed and paid; logged in as the requester.</summary>
        private static string NewContract(string aMethod, bool sign, bool pay)
        {
            // NewRequest leaves the requester logged in, so the owner has to log in before writing
            // the terms.
            string id = NewRequest();
            Stub.Login(Owner);
            // The request is reloaded so that "create" resends the server's own fields with the
            // new terms laid over them. The total 3000 and fee 50 are the values later tests find
            // in the shown terms.
            ColContract c = Detail(id);
            c.Action = "create";
            c.Total = "3000";
            c.Agency_fee = "50";
            c.A_method = aMethod;
            BLLhuoyunHttps.cmdContractCreat(c);
            // Signing and paying are the requester's steps, and the caller finds the requester
            // logged in.
            Stub.Login(Requester);
            if (sign)
                BLLhuoyunHttps.cmdContractSign(new ColContract { Action = "sign", Contract_id = id, Contract_description2 = "" });
            if (pay)
                BLLhuoyunHttps.cmdSetContractPay(id);   // payment is made in the mobile app
            return id;
        }

        /// <summary>
        /// Fails the test at once if the lookup returns false, rather than letting a blank
        /// ColContract trip a later assert. The two user infos are filled but discarded.
        /// </summary>
        private static ColContract Detail(string id)
        {
            ColContract c = new ColContract();
            ColUserInfo u1 = new ColUserInfo(), u2 = new ColUserInfo();
            Assert.True(BLLhuoyunHttps.cmdGetContractDetail(id, ref c, ref u1, ref u2));
            return c;
        }

        /// <summary>
        /// User_id_2 "0" means no party 2 has been chosen, which is what the Select step has to
        /// fill in.
        /// </summary>
        private static ColContract Request(string goodsId)
        {
            // As the goods list's 写合同 hands it to Select: no 乙方 yet.
            return new ColContract { Action = "create", User_id_1 = "2", User_id_2 = "0", Goods_id = goodsId, T_method = "货到付运费", A_method = "手机支付中介费" };
        }

        /// <summary>The screen shown as the main window shows it, on the tab of the grid, once the contract's row is there.</summary>
        private static DataGridView Screen(string grid, string id)
        {
            // Only the first call builds and shows the form; later calls reuse it.
            if (host == null)
            {
                host = new Form();
                host.ClientSize = new System.Drawing.Size(856, 633);
                host.Show();
            }
            // Clearing first means the form holds only the one screen, whichever test ran before.
            host.Controls.Clear();
            host.Controls.Add(BrataLia.UIL.MyContract.Default.Instance);
            // Tab 1 holds the signed grid dgvSelectEd; any other grid name selects tab 0.
            Ui.Find<TabControl>(host, "tabSelect").SelectedIndex = grid == "dgvSelectEd" ? 1 : 0;
            DataGridView dgv = Ui.Find<DataGridView>(host, grid);
            // The row may arrive after this call, so Until polls until it is present.
            Ui.Until(() => Row(dgv, id) >= 0);
            return dgv;
        }

        /// <summary>
        /// Compares the first cell's text with the id and returns the row index, or -1 when no row
        /// matches.
        /// </summary>
        private static int Row(DataGridView dgv, string id)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Cells[0].Value.ToString() == id)
                    return r.Index;
            return -1;
        }

        private static string Cell(DataGridView dgv, string id, string column)
        {
            // Gives "" for a missing row, so a polling condition keeps waiting instead of
            // throwing.
            int r = Row(dgv, id);
            return r < 0 ? "" : dgv[column, r].Value.ToString();
        }

        private static void Invoke(DataGridView dgv, string method, EventArgs e)
        {
            // Calls the grid's protected On* method by reflection, so its handlers run as if the
            // event came from the user.
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { e });
        }

        /// <summary>
        /// Clicks button 0 or 1 of the row's 操作 cell (found with the cell's own hit test) through
        /// the grid's mouse handling, as a user's click arrives.
        /// </summary>
        private static void Press(DataGridView dgv, string id, int button)
        {
            // The unsigned grid has one detail button in UnOpt, and the signed grid has up to two
            // buttons in EdOpt.
            bool un = dgv.Name == "dgvSelectUn";
            int row = Row(dgv, id), col = dgv.Columns[un ? "UnOpt" : "EdOpt"].Index;
            // On dgvSelectUn the button number is ignored; only the detail button exists there.
            // Otherwise 0 picks the modify hit test and 1 the delete one.
            Func<object, DataGridViewCellMouseEventArgs, bool> hit = un ? DataGridViewDetailButtonCell.IsDetailButtonClick
                : button == 0 ? (Func<object, DataGridViewCellMouseEventArgs, bool>)DataGridViewActionButtonCell.IsModifyButtonClick
                : DataGridViewActionButtonCell.IsDeleteButtonClick;
            System.Drawing.Rectangle cell = dgv.GetCellDisplayRectangle(col, row, false);
            // Walks down the cell's horizontal middle one pixel at a time until the cell's own hit
            // test accepts a point. For example, a cell at (400,60) that is 120 wide and first
            // hits at y=5 gets a click at (460,65).
            for (int y = 0; y < dgv.Rows[row].Height; y++)
            {
                // The hit test takes coordinates relative to the cell, while the mouse event below
                // needs grid coordinates. That is why cell.X and cell.Y are added there.
                if (hit(dgv, new DataGridViewCellMouseEventArgs(col, row, dgv.Columns[col].Width / 2, y, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))))
                {
                    MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + dgv.Columns[col].Width / 2, cell.Y + y, 0);
                    // Both the down and the up event are sent, as a real click delivers both.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { e });
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { e });
                    return;
                }
            }
            // The cell's text, with its ǀ-separated button labels, is put in the message so a
            // wrong button number is easy to see.
            throw new InvalidOperationException("no button " + button + " in " + Cell(dgv, id, un ? "UnOpt" : "EdOpt"));
        }

        /// <summary>Runs the action; the contract dialog it opens goes to handle, then is closed if handle left it open.</summary>
        private static void OnContract(Action action, Action<frmContract> handle)
        {
            // Any frmContract matches. The action runs while this waits for the dialog to show.
            Ui.OnDialog<frmContract>(f => true, delegate (frmContract f)
            {
                // Mono keeps the last DialogResult of the shared dialog; None here tells whether handle closed it.
                f.DialogResult = DialogResult.None;
                // The finally also closes the dialog when handle throws, so ShowDialog returns and
                // the action can finish.
                try { handle(f); }
                finally { if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; }
            }, action);
        }

        private static void ShowStep(string step, ColContract c, string id, string party)
        {
            // Loads the named step into the shared dialog with the contract or id and the party
            // ("1" or "2"), then shows it modally.
            frmContract.LoadNewControl(step, c, null, id, party, "2", "2");
            frmContract.Instance.ShowDialog();
        }

        /// <summary>Clicks the step's button, answering the message boxes; returns their texts.</summary>
        private static List<string> Send(Form f)
        {
            // OK answers every box the click opens, in order, and their texts are returned.
            return Ui.Answer(DialogResult.OK, () => Ui.Find<Button>(f, "btnSend").PerformClick());
        }

        [Fact]
        public void OwnerWritesTheRequestTheRequesterSignsItIsSignedForBoth()
        {
            // NewRequest leaves the requester logged in, but writing is the owner's job.
            string id = NewRequest();
            Stub.Login(Owner);
            DataGridView un = Screen("dgvSelectUn", id);
            Assert.Equal("写合同", Cell(un, id, "UnOpt"));
            string title = null, partyB = null;
            List<string> msgs = null;
            OnContract(() => Press(un, id, 0), f =>
            {
                title = f.Text;
                partyB = Ui.Find<Label>(f, "lbPartyB").Text;
                Ui.Find<nTextBox>(f, "txtTotal").Text = "3000";
                Ui.Find<nTextBox>(f, "txtAgencyFee").Text = "50";
                msgs = Send(f);
            });
            Assert.Equal("写合同", title);
            Assert.Contains(Requester, partyB);
            Assert.Equal(new[] { "合同已发给对方，请等待对方签合同" }, msgs);

            // After the login changes, Screen reloads the grid for the requester's view of the
            // same row.
            Stub.Login(Requester);
            un = Screen("dgvSelectUn", id);
            Assert.Equal("签合同", Cell(un, id, "UnOpt"));
            string terms = null;
            OnContract(() => Press(un, id, 0), f =>
            {
                terms = Ui.Find<Label>(f, "lbContract").Text;
                Ui.Find<nTextBox>(f, "txtDescription2").Text = "按时装货";
                msgs = Send(f);
            });
            Assert.Contains("运费：3000 元（货到付运费）", terms);
            Assert.Equal(new[] { "签合同成功" }, msgs);
            // Signing moves the row from the unsigned grid to the signed one. The test waits for
            // it there before checking that it has left dgvSelectUn.
            DataGridView ed = Ui.Find<DataGridView>(host, "dgvSelectEd");
            Ui.Until(() => Row(ed, id) >= 0);
            Assert.Equal(-1, Row(un, id));
            Assert.StartsWith("已签合同，待支付中介费", Cell(ed, id, "EdDescriptions"));

            Stub.Login(Owner);
            ed = Screen("dgvSelectEd", id);
            Assert.StartsWith("已签合同，等待对方支付中介费", Cell(ed, id, "EdDescriptions"));
            Assert.Equal("按时装货", Detail(id).Contract_description2);
        }

        [Fact]
        public void OwnerChangesTheContractBeforeItIsSigned()
        {
            // NewContract leaves the requester logged in, so the owner logs in to make the change.
            string id = NewContract("手机支付中介费", false, false);
            Stub.Login(Owner);
            DataGridView un = Screen("dgvSelectUn", id);
            string title = null;
            List<string> msgs = null;
            OnContract(() => Press(un, id, 0), f =>
            {
                title = f.Text;
                Ui.Find<nTextBox>(f, "txtTotal").Text = "4200";
                // Index 1 of the fee kind list is 手机支付定货押金, as the check below shows. The agency
                // fee is not touched and stays 50.
                Ui.Find<nComboBox>(f, "cmbAMethod").SelectedIndex = 1;
                msgs = Send(f);
            });
            Assert.Equal("修改合同", title);
            Assert.Equal(new[] { "合同修改成功" }, msgs);
            ColContract c = Detail(id);
            Assert.Equal("4200", c.Total);
            Assert.Equal("手机支付定货押金", c.A_method);
            Assert.Equal("50", c.Agency_fee);
        }

        [Fact]
        public void OwnerPicksTheRequesterInSelectThenWrites()
        {
            string id = NewRequest();
            Stub.Login(Owner);
            // A fresh list entry with no party 2, built from the request's goods id.
            ColContract coc = Request(Detail(id).Goods_id);
            string label = null, partyB = null;
            List<string> msgs = null;
            OnContract(() => ShowStep("Select", coc, null, null), f =>
            {
                DataGridView dgv = Ui.Find<DataGridView>(f, "dgvSelect");
                Ui.Until(() => dgv.Rows.Count > 0);
                label = Ui.Find<Label>(f, "lbContractRequest").Text;
                // Double-clicking the requester's row copies it into party 2 before sending.
                dgv.CurrentCell = dgv[1, 0];
                Invoke(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                partyB = Ui.Find<Label>(f, "lbPartyB").Text;
                msgs = Send(f);
            });
            Assert.StartsWith("有 1 个请求定此货", label);
            Assert.Contains(Requester, partyB);
            Assert.Equal(new[] { "合同已发给对方，请等待对方签合同" }, msgs);
            ColContract c = Detail(id);
            Assert.Equal("1", c.HasContract);
            // Party 2 is now user id "1", the requester.
            Assert.Equal("1", c.User_id_2);
        }

        [Fact]
        public void OwnerTypesARegisteredMobileInSelectThenWrites()
        {
            // NewGoods leaves the owner logged in, and there is no request for these goods.
            string goodsId = NewGoods();
            string partyB = null;
            List<string> msgs = null;
            OnContract(() => ShowStep("Select", Request(goodsId), null, null), f =>
            {
                // The server's empty requester list reads as none.
                Ui.Until(() => Ui.Find<Label>(f, "lbContractRequest").Text.StartsWith("有 0 个请求定此货"));
                Ui.Find<nTextBox>(f, "txtToMobile").Text = "13800000003";
                // The first click looks up the typed mobile and fills lbPartyB. The click inside
                // Send then sends the contract.
                Ui.Find<Button>(f, "btnSend").PerformClick();
                partyB = Ui.Find<Label>(f, "lbPartyB").Text;
                msgs = Send(f);
            });
            Assert.Contains("王师傅", partyB);
            Assert.Equal(new[] { "合同已发给对方，请等待对方签合同" }, msgs);
            // No contract id comes back from the Select step, so the unsigned list is searched by
            // goods id.
            ColContract c = BLLhuoyunHttps.cmdGetUnContract().Find(x => x.Goods_id == goodsId);
            Assert.Equal("3", c.User_id_2);
            Assert.Equal("1", c.HasContract);
        }

        [Fact]
        public void DoubleClickOpensTheDetail()
        {
            // Signed but unpaid, with the requester logged in, so Screen shows the requester's
            // view.
            string id = NewContract("手机支付中介费", true, false);
            DataGridView ed = Screen("dgvSelectEd", id);
            string[] texts = null;
            OnContract(delegate
            {
                // The double-click goes to the description cell, not to a button.
                int r = Row(ed, id), col = ed.Columns["EdDescriptions"].Index;
                ed.CurrentCell = ed[col, r];
                Invoke(ed, "OnCellDoubleClick", new DataGridViewCellEventArgs(col, r));
            }, f =>
            {
                Label state = Ui.Find<Label>(f, "lbState");
                Ui.Until(() => state.Text.Length > 0);
                texts = new[] { f.Text, state.Text, Ui.Find<Label>(f, "lbPartyA").Text, Ui.Find<Label>(f, "lbPartyB").Text, Ui.Find<Label>(f, "lbContract").Text };
            });
            Assert.Equal("合同详情", texts[0]);
            Assert.Equal("合同 " + id + "：已签合同，待支付中介费", texts[1]);
            Assert.Contains(Owner, texts[2]);
            Assert.Contains(Requester, texts[3]);
            Assert.Contains("路线：广东 广州 → 湖南 长沙", texts[4]);
            Assert.Contains("中介费：50 元（手机支付中介费）", texts[4]);
        }

        [Fact]
        public void PayOnlyPointsToTheMobileApp()
        {
            string id = NewContract("手机支付中介费", true, false);
            DataGridView ed = Screen("dgvSelectEd", id);
            // Nothing follows the ǀ, so the cell has one button.
            Assert.Equal("马上支付ǀ", Cell(ed, id, "EdOpt"));
            Assert.Equal(new[] { "请使用易运宝手机版支付?" }, Ui.Answer(DialogResult.OK, () => Press(ed, id, 0)));
            // Pressing only shows the message; Paid stays "0".
            Assert.Equal("0", Detail(id).Paid);
        }

        [Fact]
        public void TruckSideConfirmsLoading()
        {
            // More signed contracts than the list shows at once, so that reloading it scrolls.
            for (int i = 0; i < 6; i++)
                NewContract("手机支付中介费", true, false);
            // Only this contract is paid, and it is the one whose row is checked.
            string id = NewContract("手机支付中介费", true, true);
            DataGridView ed = Screen("dgvSelectEd", id);
            Assert.Equal("装货确认ǀ我要申诉", Cell(ed, id, "EdOpt"));
            List<string> msgs = Ui.Answer(DialogResult.OK, () => Press(ed, id, 0));
            // The confirmation prompt and the success message both get OK.
            Assert.Equal(new[] { "您的车确认已装货？一旦确认，您委托易运宝担保的中介费将转给对方", "装货确认成功" }, msgs);
            Ui.Until(() => Cell(ed, id, "EdDescriptions").StartsWith("已装货，中介费已转付"));
            Assert.Equal("我要评价ǀ我要申诉", Cell(ed, id, "EdOpt"));
        }

        [Fact]
        public void GoodsSideReportsADriverNoShowOnlyWhenConfirmed()
        {
            // With the deposit fee kind, the owner's cell offers the driver no-show report as
            // button 1.
            string id = NewContract("手机支付定货押金", true, true);
            Stub.Login(Owner);
            DataGridView ed = Screen("dgvSelectEd", id);
            Assert.Equal("装车确认ǀ司机爽约", Cell(ed, id, "EdOpt"));
            // Cancelling the confirmation shows only that one box and sends nothing, so Sued stays
            // "0".
            Assert.Single(Ui.Answer(DialogResult.Cancel, () => Press(ed, id, 1)));
            Assert.Equal("0", Detail(id).Sued);
            List<string> msgs = Ui.Answer(DialogResult.OK, () => Press(ed, id, 1));
            // msgs[0] is the confirmation prompt, and the result follows it.
            Assert.Equal("投诉司机爽约成功", msgs[1]);
            Ui.Until(() => Cell(ed, id, "EdDescriptions").StartsWith("已投诉司机爽约，等待核实"));
            Assert.Equal("4", Detail(id).ComplainType);
        }

        [Fact]
        public void ComplaintIsSentWithItsType()
        {
            string id = NewContract("手机支付中介费", true, true);
            Stub.Login(Owner);
            DataGridView ed = Screen("dgvSelectEd", id);
            // With the agency fee kind, the owner sees only the complaint button.
            Assert.Equal("我要申诉ǀ", Cell(ed, id, "EdOpt"));
            string info = null;
            List<string> msgs = null;
            OnContract(() => Press(ed, id, 0), f =>
            {
                info = Ui.Find<Label>(f, "labInfo").Text;
                // radType1 is sent as ComplainType "1", as the final check shows.
                Ui.Find<RadioButton>(f, "radType1").Checked = true;
                Ui.Find<nTextBox>(f, "txtContent").Text = "对方一直拖延装货";
                msgs = Send(f);
            });
            Assert.Equal("我（甲方）对 乙方 的申诉", info);
            Assert.Equal(new[] { "申诉提交成功" }, msgs);
            Ui.Until(() => Cell(ed, id, "EdDescriptions").StartsWith("申诉处理中"));
            Assert.Equal("1", Detail(id).ComplainType);
        }

        [Fact]
        public void CommentAfterLoadingMarksItCommented()
        {
            string id = NewContract("手机支付中介费", true, true);
            // The requester is still logged in and marks the contract loaded before the owner
            // views it.
            BLLhuoyunHttps.cmdSetContractLoaded(id);
            Stub.Login(Owner);
            DataGridView ed = Screen("dgvSelectEd", id);
            Assert.Equal("我要评价ǀ我要申诉", Cell(ed, id, "EdOpt"));
            List<string> msgs = null;
            OnContract(() => Press(ed, id, 0), f =>
            {
                Ui.Find<CheckBox>(f, "cheBox1").Checked = true;
                msgs = Send(f);
            });
            Assert.Equal(new[] { "评价提交成功" }, msgs);
            Ui.Until(() => Cell(ed, id, "EdDescriptions").StartsWith("已装货，中介费已转付，已评价"));
            // Once commented, the cell offers no buttons at all.
            Assert.Equal("ǀ", Cell(ed, id, "EdOpt"));
        }

        [Fact]
        public void StepsRefuseWhatTheyCannotSend()
        {
            string id = NewContract("手机支付中介费", true, true);
            List<string> msgs = new List<string>();
            // Sending with no comment chosen is refused.
            OnContract(() => ShowStep("Commented", null, id, "2"), f => msgs.AddRange(Send(f)));
            // Id "0" is refused even when a comment is chosen.
            OnContract(() => ShowStep("Commented", null, "0", "2"), f =>
            {
                Ui.Find<CheckBox>(f, "cheBox1").Checked = true;
                msgs.AddRange(Send(f));
            });
            OnContract(() => ShowStep("Complain", null, id, "2"), f => msgs.AddRange(Send(f)));
            OnContract(() => ShowStep("Complain", null, "0", "2"), f =>
            {
                Ui.Find<RadioButton>(f, "radType4").Checked = true;
                msgs.AddRange(Send(f));
            });
            ColContract c = Detail(id);
            // None of the refused sends changed the contract.
            Assert.Equal("0", c.Commented);
            Assert.Equal("0", c.Sued);
            Stub.Login(Owner);
            OnContract(() => ShowStep("Select", Request(c.Goods_id), null, null), f =>
            {
                nTextBox txt = Ui.Find<nTextBox>(f, "txtToMobile");
                // A malformed number is refused before any lookup.
                txt.Text = "12345";
                msgs.AddRange(Send(f));
                txt.Text = "13800000006";   // a driver an agent entered, never registered
                msgs.AddRange(Send(f));
            });
            // The texts are in the order the sends were made, one refusal per attempt.
            Assert.Equal(new[] { "你没有选中评价内容", "合同ID为0，数据不合法", "你没有选择申诉类型", "合同ID为0，数据不合法", "请输入正确的手机号码!", "找不到这个用户" }, msgs);
        }
    }
}
