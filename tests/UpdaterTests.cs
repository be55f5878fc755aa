using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using update;
using Xunit;

namespace Tests
{
    public class UpdaterTests
    {
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            frmUpdate.sAppPath = dir;
            frmUpdate.sCurPath = dir;
            frmUpdate.sMyDocumentsPath = Path.Combine(dir, "docs");
            return dir;
        }

        [Fact]
        public void DownloadReplacesTheClientBesideTheUpdater()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "KuaiDan.exe"), "old");
            // The served bytes are a managed exe, so that starting the new client works too.
            string exe = Path.Combine(dir, "new.exe");
            Exe.WriteQuiet(exe);
            byte[] served = File.ReadAllBytes(exe);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (Stub.Port + 1) + "/");
            listener.Start();
            new Thread(delegate ()
            {
                HttpListenerContext ctx = listener.GetContext();
                ctx.Response.ContentLength64 = served.Length;
                ctx.Response.OutputStream.Write(served, 0, served.Length);
                ctx.Response.Close();
            }) { IsBackground = true }.Start();
            File.WriteAllText(Path.Combine(dir, "update.XML"),
                "<NewDataSet><Table1><force_update>0</force_update><version>9.0</version>" +
                "<url>http://127.0.0.1:" + (Stub.Port + 1) + "/files/KuaiDan.exe</url><remark>新版本说明</remark></Table1></NewDataSet>");

            // The updater is started from its own folder, where it then starts the client.
            Environment.CurrentDirectory = dir;
            frmUpdate frm = new frmUpdate();
            frm.Show();
            Ui.Pump();
            Assert.Equal("新版本说明", Ui.Find<RichTextBox>(frm, "rtxVersionInfo").Text);
            Button btn = Ui.Find<Button>(frm, "btnUpdate");
            Assert.True(btn.Enabled);
            btn.PerformClick();
            Ui.Until(() => frm.IsDisposed, 20000);
            listener.Stop();
            Assert.Equal(served, File.ReadAllBytes(Path.Combine(dir, "KuaiDan.exe")));
            Assert.False(File.Exists(Path.Combine(dir, "KuaiDan.exe.BAK")));
        }

        [Fact]
        public void WithoutUpdateXmlTheButtonStaysDisabled()
        {
            NewFolder();
            frmUpdate frm = new frmUpdate();
            frm.Show();
            Ui.Pump();
            Assert.False(Ui.Find<Button>(frm, "btnUpdate").Enabled);
            frm.Close();
        }
    }
}
