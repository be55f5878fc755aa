using System;
using System.Collections.Generic;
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
            // The served bytes are a managed exe, so that starting the new client works too, padded
            // past 21 MB (where the percentage once overflowed) and sent slowly enough for the
            // progress bar to show it.
            string exe = Path.Combine(dir, "new.exe");
            Exe.WriteQuiet(exe);
            byte[] served = File.ReadAllBytes(exe);
            Array.Resize(ref served, 30 << 20);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (Stub.Port + 1) + "/");
            listener.Start();
            new Thread(delegate ()
            {
                HttpListenerContext ctx = listener.GetContext();
                ctx.Response.ContentLength64 = served.Length;
                for (int i = 0; i < served.Length; i += 1 << 20)
                {
                    ctx.Response.OutputStream.Write(served, i, 1 << 20);
                    Thread.Sleep(30);
                }
                ctx.Response.Close();
            }) { IsBackground = true }.Start();
            WriteList(dir, Stub.Port + 1);

            // The updater is started from its own folder, where it then starts the client.
            Environment.CurrentDirectory = dir;
            frmUpdate frm = new frmUpdate();
            frm.Show();
            Ui.Pump();
            Assert.Equal("新版本说明", Ui.Find<RichTextBox>(frm, "rtxVersionInfo").Text);
            Button btn = Ui.Find<Button>(frm, "btnUpdate");
            Assert.True(btn.Enabled);
            Assert.Empty(Ui.Answer(DialogResult.OK, delegate
            {
                btn.PerformClick();
                Ui.Until(() => frm.IsDisposed, 20000);
            }));
            listener.Stop();
            Assert.Equal(served, File.ReadAllBytes(Path.Combine(dir, "KuaiDan.exe")));
            Assert.False(File.Exists(Path.Combine(dir, "KuaiDan.exe.BAK")));
        }

        /// <summary>An update.XML whose one file is KuaiDan.exe on the given local port.</summary>
        private static void WriteList(string dir, int port)
        {
            File.WriteAllText(Path.Combine(dir, "update.XML"),
                "<NewDataSet><Table1><force_update>0</force_update><version>9.0</version>" +
                "<url>http://127.0.0.1:" + port + "/files/KuaiDan.exe</url><remark>新版本说明</remark></Table1></NewDataSet>");
        }

        [Fact]
        public void FailedDownloadsAreReported()
        {
            // Nothing answers: the failure is shown, and the old client, left as it was, starts.
            string dir = NewFolder();
            string client = Path.Combine(dir, "KuaiDan.exe");
            Exe.WriteQuiet(client, "System.IO.File.WriteAllText(\"ran\", \"\");");
            byte[] old = File.ReadAllBytes(client);
            WriteList(dir, Stub.Port + 2);
            Environment.CurrentDirectory = dir;
            frmUpdate frm = new frmUpdate();
            frm.Show();
            Ui.Pump();
            Assert.Single(Ui.Answer(DialogResult.OK, delegate
            {
                Ui.Find<Button>(frm, "btnUpdate").PerformClick();
                Ui.Until(() => frm.IsDisposed, 20000);
            }));
            Assert.Equal(old, File.ReadAllBytes(client));
            Ui.Until(() => File.Exists(Path.Combine(dir, "ran")));

            // The download file cannot be made: what the download threw is shown, and the client
            // is not started.
            File.Delete(Path.Combine(dir, "ran"));
            frm = new frmUpdate();
            frm.Show();
            Ui.Pump();
            frmUpdate.sCurPath = Path.Combine(dir, "missing");
            List<string> messages = Ui.Answer(DialogResult.OK, delegate
            {
                Ui.Find<Button>(frm, "btnUpdate").PerformClick();
                Ui.Pump(3000);
            });
            Assert.Single(messages);
            Assert.False(frm.IsDisposed);
            Assert.False(File.Exists(Path.Combine(dir, "ran")));
            frm.Close();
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
