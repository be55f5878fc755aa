/*
 * Starts the application: checks the server for a newer version, logs the user in, calls
 * cmdGetUserProv, runs frmMain, and saves the user's settings once it closes. The update check
 * comes first, and it can end the program before any login. The login must succeed before anything
 * else is loaded.
 */
namespace BrataLia
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using LanmeLor;

    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Any exception from the version check, including a network failure, shows the message
            // and ends the program.
            try
            {
                if (lgCheckUpdate())
                    return;
            }
            catch (Exception)
            {
                MessageBox.Show("联网失败，请检查你的网络");
                return;
            }
            if (!lgLogin())
                return;
            try
            {
                // A failure here is only shown; startup goes on.
                BLLhuoyunHttps.cmdGetUserProv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            clsSynFile.lgReadUserSet();
            Application.Run(new frmMain());
            // Runs after frmMain closes. It saves goods type and truck type joined by '`'.
            clsSynFile.lgWriteUserSet(UserData.sGoodsType + "`" + UserData.sTruckType);
        }

        /// <summary>
        /// A version newer than g_sEdition is written to update.XML, where the updater reads it,
        /// and the updater beside this program is started. Returns true when the update is forced,
        /// so this program must end.
        /// </summary>
        public static bool lgCheckUpdate()
        {
            DataSet ds = BLLhuoyunHttps.cmdGetNewVersionInfo();
            if (ds == null)
                return false;
            DataRow dr = ds.Tables[0].Rows[0];
            // Version compares part by part as numbers, so "1.2.10" is newer than "1.2.9".
            if (new Version(dr["version"].ToString().Trim()) <= new Version(UserData.g_sEdition))
                return false;
            try
            {
                ds.WriteXml(UserData.strAppPath + "update.XML");
            }
            catch
            {
                Directory.CreateDirectory(UserData.strMyDocumentsPath);
                ds.WriteXml(UserData.strMyDocumentsPath + "update.XML");
            }
            Process p = new Process();
            p.StartInfo.FileName = Path.Combine(Application.StartupPath, "update.exe");
            p.StartInfo.WorkingDirectory = Application.StartupPath;
            p.Start();
            // update.exe is started for any newer version, but only "1" makes the caller exit.
            return dr["force_update"].ToString().Trim() == "1";
        }

        /// <summary>
        /// Logs in with the saved token, or else through frmLogin. False ends the program.
        /// </summary>
        public static bool lgLogin()
        {
            // If the saved token is rejected, the exception is swallowed and the login dialog is
            // shown.
            if (clsSynFile.lgReadMachineToken())
            {
                try
                {
                    UserData.mUserInfo = BLLhuoyunHttps.cmdGetUserInfo("info");
                    return true;
                }
                catch (Exception)
                {
                }
            }
            using (frmLogin frm = new frmLogin())
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
