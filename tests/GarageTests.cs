/*
 * Drives the garage screen through its real controls and dialogs. Each test logs in through
 * Stub.Login, may seed trucks through BLLhuoyunHttps, opens the shared Default screen on a
 * fixed-size host form, then clicks buttons or context-menu items and fills the modal frmContract
 * or frmGarageSearch through InDialog. Assertions look up grid rows by a column value and check
 * the message texts that Ui.Answer returns. Host, Default.Instance and frmContract.Instance are
 * shared across tests, so Open clears the host first and InDialog resets the dialog's result,
 * while changed UserData settings are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrataLia;
using BrataLia.UIL.Garage;
using BrataLia.UIL.UserControls;
using LanmeLor;
using Xunit;

namespace Tests
{
    public class GarageTests : WindowThreadTests
    {
        /// <summary>
        /// One host for every test, never disposed and only cleared and shown again; its client
        /// size is fixed so the screen lays out at one size in every run.
        /// </summary>
        private static readonly Form host = new Form { ClientSize = new Size(856, 633) };
        /// <summary>
        /// Random suffixes keep the mobiles and plates of this run apart from data left by earlier
        /// runs against the same backend.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts logged in as this
        /// account whatever an earlier test switched to.
        /// </summary>
        public GarageTests()
        {
            Stub.Login("13800000001");
        }

        /// <summary>The garage screen as the main window shows it, once its list has loaded.</summary>
        private static Default Open()
        {
            // Clearing first takes out whatever an earlier test added; the same Default.Instance
            // is added again, so its state carries over between tests.
            host.Controls.Clear();
            Default g = Default.Instance;
            host.Controls.Add(g);
            host.Show();
            // The add button being visible is what marks the list as loaded, so the caller gets a
            // screen that is ready to be clicked.
            Ui.Until(() => Ui.Find<Button>(g, "btnAddNew").Visible);
            return g;
        }

        private static DataGridView Grid(Default g)
        {
            return Ui.Find<DataGridView>(g, "dgvSelectMy");
        }

        private static DataGridViewRow Row(Default g, string column, string value)
        {
            // Returns null when no row matches; value.Equals compares the string with the cell
            // object, so a cell holding a non-string value never matches.
            return Grid(g).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => value.Equals(r.Cells[column].Value));
        }

        /// <summary>Makes the row current, as the right click does, and clicks a menu item (tsUpd/tsDel).</summary>
        private static void Menu(Default g, DataGridViewRow row, string item)
        {
            // The menu items are private instance fields of Default and are fetched by reflection;
            // an item name that is not a field makes GetField return null and the call throw.
            Grid(g).CurrentCell = row.Cells["Number"];
            ((ToolStripMenuItem)typeof(Default).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g)).PerformClick();
        }

        private static string NewMobile()
        {
            // Always eleven digits: 139 followed by 10000000 to 99999998, because the upper bound
            // of Random.Next is exclusive.
            return "139" + random.Next(10000000, 99999999);
        }

        /// <summary>A truck of my own garage, added through the BLL; returns its mobile.</summary>
        private static string NewTruck(string name, string plate)
        {
            string mobile = NewMobile();
            // All seeded trucks share the fields after the plate; one of them, 440100, is what
            // AnUnapprovedDriverGetsTheFullEdit reads back from the edit form's departure city.
            BLLhuoyunHttps.cmdSubmitGarageNew(mobile, name, plate, "9.6", "2.3", "高栏车", "45", "18", "440100", "430100", "");
            return mobile;
        }

        /// <summary>
        /// Runs open (which shows the modal dialog T), does the steps in it and closes it with
        /// Cancel unless the steps closed it; a failure in the steps is thrown afterwards.
        /// </summary>
        private static void InDialog<T>(Action<T> steps, Action open) where T : Form
        {
            // A failure in the steps is caught rather than left to escape the dialog callback, so
            // the dialog still gets a result and closes; it is rethrown only after open has
            // returned.
            Exception error = null;
            Ui.OnDialog<T>(f => true, delegate (T f)
            {
                // Mono keeps the shared dialog's last DialogResult; None tells whether the steps closed it.
                f.DialogResult = DialogResult.None;
                try { steps(f); } catch (Exception ex) { error = ex; }
                // A result the steps set, such as OK from a save, is kept; only a dialog still at
                // None is closed with Cancel, so the modal call in open can return.
                if (f.DialogResult == DialogResult.None)
                    f.DialogResult = DialogResult.Cancel;
            }, open);
            if (error != null)
                throw error;
        }

        /// <summary>The name of the step panel the dialog shows.</summary>
        private static string Step(frmContract f)
        {
            // The first child of pnMiddle is taken as the current step, and the tests compare its
            // Name with Create or CreateHave.
            return Ui.Find<Panel>(f, "pnMiddle").Controls[0].Name;
        }

        /// <summary>添加车辆 from the garage: the mobile step, then the given steps.</summary>
        private static List<string> Add(Default g, string mobile, Action<frmContract> steps)
        {
            // Every message box is answered with OK and the collected list is returned, which a
            // successful add expects empty; the steps run after the mobile is typed and sent, so
            // they see whichever step the dialog moved to.
            return Ui.Answer(DialogResult.OK, () => InDialog<frmContract>(delegate (frmContract f)
            {
                Ui.Find<nTextBox>(f, "txtMobile").Text = mobile;
                Ui.Find<Button>(f, "btnSend").PerformClick();
                steps(f);
            }, () => Ui.Find<Button>(g, "btnAddNew").PerformClick()));
        }

        [Fact]
        public void AnUnknownMobileIsAddedThroughCreateMsgAndCreate()
        {
            Default g = Open();
            // The plate reuses the mobile's last five digits: for 13912345678, Substring(6) is
            // 45678, giving 粤X45678.
            string mobile = NewMobile(), plate = "粤X" + mobile.Substring(6), shown = null, step = null;
            List<string> messages = Add(g, mobile, delegate (frmContract f)
            {
                // Read before btnNext while the mobile step is still shown; the assertion only
                // needs the mobile somewhere in this label.
                shown = Ui.Find<Label>(f, "lbMobile").Text;
                Ui.Find<Button>(f, "btnNext").PerformClick();
                step = Step(f);
                Ui.Find<nTextBox>(f, "txtName").Text = "新司机";
                Ui.Find<nTextBox>(f, "txtNumber").Text = plate;
                Ui.Find<Button>(f, "btnSave").PerformClick();
            });
            Assert.Empty(messages);
            Assert.Contains(mobile, shown);
            Assert.Equal("Create", step);
            // The grid reloads after the dialog closes, so the new row is awaited before its
            // mobile cell is read.
            Ui.Until(() => Row(g, "Number", plate) != null);
            Assert.Equal(mobile, Row(g, "Number", plate).Cells["mobile"].Value);
        }

        [Fact]
        public void AKnownDriverWithoutDataIsAddedThroughCreate()
        {
            // Seeded with an empty name and plate, the mobile is known but carries no driver data;
            // the dialog then goes straight to Create, with no btnNext click.
            string mobile = NewTruck("", "");
            Default g = Open();
            string plate = "粤Y" + mobile.Substring(6), step = null;
            List<string> messages = Add(g, mobile, delegate (frmContract f)
            {
                step = Step(f);
                Ui.Find<nTextBox>(f, "txtName").Text = "钱师傅";
                Ui.Find<nTextBox>(f, "txtNumber").Text = plate;
                Ui.Find<Button>(f, "btnSave").PerformClick();
            });
            Assert.Empty(messages);
            Assert.Equal("Create", step);
            Ui.Until(() => Row(g, "Number", plate) != null);
            Assert.Equal("钱师傅", Row(g, "Number", plate).Cells["UserName"].Value);
        }

        [Fact]
        public void AKnownDriverIsAddedThroughCreateHaveWithAMemo()
        {
            Default g = Open();
            string memo = "备注" + NewMobile(), step = null;
            // Relies on existing backend data for this mobile: the driver name the dialog waits
            // for and the plate the new row must show.
            List<string> messages = Add(g, "13800000004", delegate (frmContract f)
            {
                step = Step(f);
                // The driver's name arrives after the step is shown, so it is awaited before the
                // memo is typed and saved.
                Ui.Until(() => Ui.Find<Label>(f, "lbName").Text == "赵师傅");
                Ui.Find<nTextBox>(f, "txtMemo").Text = memo;
                Ui.Find<Button>(f, "btnSave").PerformClick();
            });
            Assert.Empty(messages);
            Assert.Equal("CreateHave", step);
            // The memo carries a random number, so the row found by it can only be the one this
            // test added.
            Ui.Until(() => Row(g, "Memo", memo) != null);
            Assert.Equal("粤B54321", Row(g, "Memo", memo).Cells["Number"].Value);
        }

        [Fact]
        public void AnUnapprovedUserCannotAdd()
        {
            Default g = Open();
            // Stays false unless the dialog is shown and its steps run.
            bool opened = false;
            List<string> messages;
            // Status 0 makes the add button refuse; the finally puts back 2 so the change cannot
            // leak into later tests, even when the click throws.
            UserData.mUserInfo.Approve_status_1 = "0";
            try
            {
                messages = Ui.Answer(DialogResult.OK, () => InDialog<frmContract>(f => opened = true,
                    () => Ui.Find<Button>(g, "btnAddNew").PerformClick()));
            }
            finally
            {
                UserData.mUserInfo.Approve_status_1 = "2";
            }
            // The refusal is this single message with no dialog, which opened confirms.
            Assert.Equal(new[] { "你未认证，无法加车，请登录手机版提交实名认证。" }, messages);
            Assert.False(opened);
        }

        [Fact]
        public void ScrollingToTheBottomLoadsTheNextPage()
        {
            // A page of ten rows of 60 pixels overflows the grid, so that it can be scrolled.
            for (int i = 0; i < 10; i++)
                NewTruck("翻页", "粤P" + i);
            // With the page size at 10, the first page holds exactly ten rows while older trucks
            // remain for a second page; the finally sets it back to 20.
            UserData.iPageCount = 10;
            try
            {
                Default g = Open();
                DataGridView dgv = Grid(g);
                Assert.Equal(10, dgv.Rows.Count);
                // The scroll stops on the same condition the test then waits for, the second
                // page's rows having arrived.
                Ui.ScrollDown(dgv, () => dgv.Rows.Count > 10);
                Ui.Until(() => dgv.Rows.Count > 10);
                // Every UserId is distinct, so the appended page repeats no row of the first.
                Assert.Equal(dgv.Rows.Count, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UserId"].Value).Distinct().Count());
            }
            finally
            {
                UserData.iPageCount = 20;
            }
        }

        [Fact]
        public void SearchFindsATruckAndReturnsToTheGarage()
        {
            // Five random digits make the plate specific enough for the search to return this one
            // truck.
            string plate = "粤S" + random.Next(10000, 99999);
            NewTruck("搜索", plate);
            Default g = Open();
            InDialog<frmGarageSearch>(delegate (frmGarageSearch f)
            {
                Ui.Find<nTextBox>(f, "txtNumber").Text = plate;
                Ui.Find<Button>(f, "btnSearch").PerformClick();
            }, () => Ui.Find<Button>(g, "btnSearch").PerformClick());
            // A single row means the grid now shows the search result and not the garage list.
            Ui.Until(() => Grid(g).Rows.Count == 1 && Row(g, "Number", plate) != null);
            // btnGetMy is visible only while a search result is shown; clicking it reloads the
            // full list and hides it again.
            Button back = Ui.Find<Button>(g, "btnGetMy");
            Assert.True(back.Visible);
            back.PerformClick();
            Ui.Until(() => Grid(g).Rows.Count > 1);
            Assert.False(back.Visible);
        }

        [Fact]
        public void AnUnapprovedDriverGetsTheFullEdit()
        {
            string plate = "粤E" + random.Next(10000, 99999);
            NewTruck("甲师傅", plate);
            Default g = Open();
            string title = null, go = null;
            List<string> messages = Ui.Answer(DialogResult.OK, () => InDialog<frmContract>(delegate (frmContract f)
            {
                // The title tells which edit the dialog chose; a driver seeded through the BLL
                // gets the full edit.
                title = f.Text;
                // The fields fill after the dialog opens, so the seeded name is awaited before the
                // departure city is read.
                Ui.Until(() => Ui.Find<nTextBox>(f, "txtName").Text == "甲师傅");
                go = Ui.Find<nCmbSelectCity>(f, "cmbLineGo").lgGetSelectId();
                Ui.Find<nTextBox>(f, "txtName").Text = "乙师傅";
                Ui.Find<Button>(f, "btnSave").PerformClick();
            }, () => Menu(g, Row(g, "Number", plate), "tsUpd")));
            Assert.Empty(messages);
            Assert.Equal("修改车辆", title);
            Assert.Equal("440100", go);
            // Both the lookup and the name check sit inside the wait, since the grid reloads and
            // the row can be missing for a moment.
            Ui.Until(() => Row(g, "Number", plate) != null && "乙师傅".Equals(Row(g, "Number", plate).Cells["UserName"].Value));
        }

        [Fact]
        public void AnApprovedDriverGetsTheMemoEdit()
        {
            string memo = "旧" + NewMobile(), shown = null, title = null;
            // Sets the memo of entry 4 directly through the BLL, so the edit form has a known memo
            // to show.
            BLLhuoyunHttps.cmdPutGarageHave("4", memo);
            Default g = Open();
            List<string> messages = Ui.Answer(DialogResult.OK, () => InDialog<frmContract>(delegate (frmContract f)
            {
                title = f.Text;
                // Any memo text is awaited, since the memo loads after the dialog opens.
                Ui.Until(() => Ui.Find<nTextBox>(f, "txtMemo").Text.Length > 0);
                shown = Ui.Find<nTextBox>(f, "txtMemo").Text;
                Ui.Find<nTextBox>(f, "txtMemo").Text = "新" + memo;
                Ui.Find<Button>(f, "btnSave").PerformClick();
            }, () => Menu(g, Row(g, "mobile", "13800000004"), "tsUpd")));
            Assert.Empty(messages);
            // This title marks the memo-only edit that this mobile's entry gets, unlike the full
            // edit above.
            Assert.Equal("修改车辆备注", title);
            Assert.Equal(memo, shown);
            Ui.Until(() => Row(g, "Memo", "新" + memo) != null);
        }

        [Fact]
        public void AddingAfterAMemoEditIsAnAddAgain()
        {
            // Loads the memo edit and then the add for the same entry into the shared frmContract
            // without showing it; the add must keep neither the memo edit's button text nor its
            // memo.
            frmContract.LoadGarageControl("UpdateHave", "4", "");
            frmContract.LoadGarageControl("CreateHave", "4", "13800000004");
            Form f = frmContract.Instance;
            // Both loads report back before the test ends.
            Ui.Until(() => Ui.Find<Label>(f, "lbName").Text == "赵师傅");
            // The extra pump lets a late answer of either load reach the form before the
            // assertions read it.
            Ui.Pump();
            Assert.Equal("添  加", Ui.Find<Button>(f, "btnSave").Text);
            Assert.Equal("", Ui.Find<nTextBox>(f, "txtMemo").Text);
        }

        [Fact]
        public void DeleteRemovesTheTruckOnlyWhenConfirmed()
        {
            string plate = "粤D" + random.Next(10000, 99999);
            string mobile = NewTruck("删除", plate);
            Default g = Open();
            // Answering Cancel to the confirmation must leave the row in place; the second click
            // answers OK and deletes it.
            List<string> messages = Ui.Answer(DialogResult.Cancel, () => Menu(g, Row(g, "Number", plate), "tsDel"));
            Assert.Equal(new[] { "确认从车库删除该车？" }, messages);
            Assert.NotNull(Row(g, "Number", plate));
            Ui.Answer(DialogResult.OK, () => Menu(g, Row(g, "Number", plate), "tsDel"));
            // The row is gone right after the OK answer, with no wait.
            Assert.Null(Row(g, "Number", plate));
            // A search by the truck's mobile on page 1 of 20 must return nothing, so the delete
            // reached the backend and not only the grid.
            Assert.Empty(BLLhuoyunHttps.cmdGetGarageListSearch("", "", mobile, "", "", "", "", "", "1", "20"));
        }

        [Fact]
        public void TheDetailHandsItsLocationBackToTheRow()
        {
            Default g = Open();
            // The row for this mobile must already be in the loaded list; its address cells are
            // blanked so the values asserted at the end can only come from the detail.
            DataGridViewRow row = Row(g, "mobile", "13800000003");
            row.Cells["Address"].Value = "";
            row.Cells["AddressTime"].Value = "";
            // The row is made current as a real double-click would make it.
            Grid(g).CurrentCell = row.Cells["Number"];
            string shown = null;
            // OnCellDoubleClick is protected, so it is invoked by reflection with column 1 and the
            // row's index, raising the grid's event as a user double-click does.
            InDialog<frmContract>(delegate (frmContract f)
            {
                Ui.Until(() => Ui.Find<Label>(f, "lbAddress").Text.Length > 0);
                shown = Ui.Find<Label>(f, "lbNumber").Text;
            }, () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Grid(g), new object[] { new DataGridViewCellEventArgs(1, row.Index) }));
            Assert.Equal("粤A12345", shown);
            Assert.Equal("广东省广州市白云区广园中路", row.Cells["Address"].Value);
            // The expected time goes through the same conversion helper, so the test does not
            // depend on the short format itself.
            Assert.Equal(ModuleBLL.ConvertDateStrShort("2024-05-20 08:30:00"), row.Cells["AddressTime"].Value);
        }
    }
}
