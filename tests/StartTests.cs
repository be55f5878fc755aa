/*
 * Checks the client's start. The update check writes update.XML and runs the updater only when the
 * server reports a newer version. An SMS login saves a token that a later lgLogin uses without
 * showing the login form. Settings come from Stub, and each test points UserData's paths at a
 * fresh temp folder, so files written by one run never reach another.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrataLia;
using BrataLia.UIL;
using LanmeLor;
using Xunit;

namespace Tests
{
    /// <summary>The client's start: the update check, the SMS login and the saved token.</summary>
    public class StartTests
    {
        private static string NewAppFolder()
        {
            // The trailing separator is needed because callers join paths by plain concatenation,
            // as in dir + "update.XML".
            string dir = Path.Combine(Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            UserData.strAppPath = dir;
            UserData.strMyDocumentsPath = dir + "docs" + Path.DirectorySeparatorChar;
            return dir;
        }

        [Fact]
        public void NewerVersionWritesUpdateXmlAndStartsTheUpdater()
        {
            string dir = NewAppFolder();
            // The updater is started from the program's own folder: a managed exe there stands for
            // it and leaves a file in the folder it was started in.
            string updater = Path.Combine(Application.StartupPath, "update.exe");
            // update.ran is written by the exe above when it runs in this folder.
            string ran = Path.Combine(Application.StartupPath, "update.ran");
            Exe.WriteQuiet(updater, "System.IO.File.WriteAllText(\"update.ran\", \"\");");
            try
            {
                // With the same version as the client there is no update and no file written.
                Stub.Setting("version", UserData.g_sEdition);
                Assert.False(Program.lgCheckUpdate());
                Assert.False(File.Exists(dir + "update.XML"));

                Stub.Setting("force_update", "1");
                Stub.Setting("version", "99.0.0.0");
                // A higher version with force_update on returns true and records the new version
                // in update.XML.
                Assert.True(Program.lgCheckUpdate());
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(dir + "update.XML");
                Assert.Equal("99.0.0.0", ds.Tables[0].Rows[0]["version"]);
                // The updater runs on its own, so the test waits for its file.
                Ui.Until(() => File.Exists(ran));
            }
            finally
            {
                // Settings are reset and both files removed even when an assertion fails.
                Stub.Setting("version", UserData.g_sEdition);
                Stub.Setting("force_update", "0");
                File.Delete(updater);
                File.Delete(ran);
            }
        }

        [Fact]
        public void SmsLoginThenTheSavedTokenSkipsTheLogin()
        {
            string dir = NewAppFolder();
            Stub.Start();
            frmLogin frm = new frmLogin();
            frm.Show();
            Ui.Pump();
            Label lbShowMsg = Ui.Find<Label>(frm, "lbShowMsg");
            ctrWaterTextBox txtMobile = Ui.Find<ctrWaterTextBox>(frm, "txtMobile");

            // A ten-digit number is rejected before any code is sent.
            txtMobile.Text = "1380000000";
            Ui.Find<Button>(frm, "btnLogin").PerformClick();
            Assert.Equal("请输入正确的手机号码!", lbShowMsg.Text);

            txtMobile.Text = "13800000001";
            Ui.Find<Button>(frm, "btnLogin").PerformClick();
            Assert.Contains("13800000001", Ui.Find<Label>(frm, "lbSMS").Text);
            // Stub.Code gives the code sent to this number.
            string code = Stub.Code("13800000001");

            ctrWaterTextBox txtSMS = Ui.Find<ctrWaterTextBox>(frm, "txtSMS");
            // Chooses a code certain to differ from the real one.
            txtSMS.Text = code == "111111" ? "222222" : "111111";
            Ui.Find<Button>(frm, "btnLoginSMS").PerformClick();
            Assert.Equal("验证码错误", lbShowMsg.Text);

            txtSMS.Text = code;
            Ui.Find<Button>(frm, "btnLoginSMS").PerformClick();
            // Success closes with OK, sets the current user and saves the token file in the app
            // folder.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("13800000001", UserData.mUserInfo.Mobile);
            Assert.True(File.Exists(dir + UserData.sFileUserToken));
            frm.Close();

            // Clearing the in-memory token and user leaves only the saved file to log in from;
            // lgLogin must return true without the login form's handler firing.
            UserData.USER_TOKEN = "";
            UserData.mUserInfo = new BrataLia.COL.ColCurUserInfo();
            bool loginShown = false;
            bool loggedIn = false;
            Ui.OnDialog<frmLogin>(f => true, f => { loginShown = true; f.DialogResult = DialogResult.Cancel; },
                () => loggedIn = Program.lgLogin());
            Assert.True(loggedIn);
            Assert.False(loginShown);
            Assert.Equal("13800000001", UserData.mUserInfo.Mobile);
        }
    }
}
