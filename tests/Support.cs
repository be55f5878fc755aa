using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanmeLor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the platform server stand-in once for the whole run (on the port of App.config's ServerUrl),
    /// with a settings file of its own that tests may rewrite, and reads the SMS codes it prints.
    /// </summary>
    public static class Stub
    {
        public static readonly int Port = new Uri(System.Configuration.ConfigurationManager.AppSettings["ServerUrl"]).Port;
        public static readonly string Root = FindRoot();
        public static readonly string SettingsFile = Path.Combine(Path.GetTempPath(), "stub-settings-" + Process.GetCurrentProcess().Id + ".json");
        private static readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        private static Process server;

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BrataLia.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static void Start()
        {
            if (server != null)
                return;
            string exe = Path.Combine(Root, "stubs", "PlatformServer", "bin", "PlatformServer.exe");
            File.Copy(Path.Combine(Path.GetDirectoryName(exe), "settings.json"), SettingsFile, true);
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " \"" + SettingsFile + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            server = Process.Start(psi);
            // Its request log is read and dropped, so that it neither fills the test output nor blocks.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            AppDomain.CurrentDomain.DomainUnload += delegate { try { server.Kill(); } catch { } };
            string line = server.StandardOutput.ReadLine();
            Assert.StartsWith("listening", line);
            new Thread(delegate ()
            {
                while ((line = server.StandardOutput.ReadLine()) != null)
                {
                    string[] parts = line.Split(' ');
                    if (parts.Length == 3 && parts[0] == "SMS")
                        lock (codes) codes[parts[1]] = parts[2];
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The last code the stand-in printed for this mobile.</summary>
        public static string Code(string mobile)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (codes)
                    if (codes.ContainsKey(mobile))
                        return codes[mobile];
                Thread.Sleep(50);
            }
            throw new TimeoutException("no SMS code for " + mobile);
        }

        /// <summary>Logs in through the BLL as the program does, leaving the token and user set.</summary>
        public static void Login(string mobile)
        {
            Start();
            lock (codes) codes.Remove(mobile);
            BLLhuoyunHttps.cmdPostAuthCode(mobile);
            UserData.mUserInfo = BLLhuoyunHttps.cmdPostCheckSMS(mobile, Code(mobile));
        }

        /// <summary>Rewrites one key of the stand-in's settings file.</summary>
        public static void Setting(string key, string value)
        {
            Start();
            Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(SettingsFile));
            o[key] = value;
            File.WriteAllText(SettingsFile, o.ToString());
        }
    }

    /// <summary>
    /// Tests of screens whose workers, as in the program, report back on the window's thread:
    /// xunit's own context would run their completion on the thread pool.
    /// </summary>
    public abstract class WindowThreadTests
    {
        protected WindowThreadTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }
    }

    public static class Exe
    {
        /// <summary>
        /// Writes a managed exe that runs the given statements (none: it ends at once), to stand
        /// where a program is started.
        /// </summary>
        public static void WriteQuiet(string path, string body = "")
        {
            System.CodeDom.Compiler.CompilerParameters options = new System.CodeDom.Compiler.CompilerParameters();
            options.GenerateExecutable = true;
            options.OutputAssembly = path;
            System.CodeDom.Compiler.CompilerResults result = new Microsoft.CSharp.CSharpCodeProvider()
                .CompileAssemblyFromSource(options, "static class P { static void Main() { " + body + " } }");
            Assert.Empty(result.Errors);
        }
    }

    /// <summary>Finding controls and letting a shown form do its work.</summary>
    public static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>Pumps messages until the condition holds (background workers included).</summary>
        public static void Until(Func<bool> condition, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms)
                    throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action while every message box it opens (MessageBox, frmShowMsg) is answered
        /// with the given result; returns their messages in order.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            List<string> messages = new List<string>();
            OnDialog<Form>(IsMessageBox, delegate (Form f)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(text != null ? (string)text.GetValue(f) : Find<Label>(f, "lbMessage").Text);
                f.DialogResult = result;
            }, action);
            return messages;
        }

        private static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm" || f is BrataLia.frmShowMsg;
        }

        /// <summary>
        /// Runs the action; each time a modal form of type T that matches is up, hands it to the
        /// handler, which must close it (set DialogResult).
        /// </summary>
        public static void OnDialog<T>(Func<T, bool> match, Action<T> handle, Action action) where T : Form
        {
            HashSet<Form> done = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    T t = f as T;
                    if (t != null && f.Modal && f.Visible && !done.Contains(f) && match(t))
                    {
                        done.Add(f);
                        handle(t);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Scrolls the grid down a line at a time through its vertical scroll bar, as its down
        /// arrow does, until the condition holds (or a hundred lines).
        /// </summary>
        public static void ScrollDown(DataGridView dgv, Func<bool> condition)
        {
            ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("VerticalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dgv);
            Assert.True(bar.Visible);
            for (int i = 0; i < 100 && !condition(); i++)
            {
                ScrollEventArgs e = new ScrollEventArgs(ScrollEventType.SmallIncrement, bar.Value, Math.Min(bar.Value + bar.SmallChange, bar.Maximum - bar.LargeChange + 1));
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { e });
                bar.Value = e.NewValue;
                Pump(100);
            }
        }

        /// <summary>Pumps messages for a while.</summary>
        public static void Pump(int ms = 300)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Points the http open command that OpenLink reads (HKCR\http\shell\open\command, in Mono's
    /// registry) at a script that writes the URL it gets to a file, for as long as it is used. The
    /// key is named as OpenLink names it, trailing backslash included: Mono keeps one cached key
    /// per name, and another spelling would not be seen by OpenLink.
    /// </summary>
    public sealed class FakeBrowser : IDisposable
    {
        private readonly object saved;
        public readonly string OpenedFile = Path.GetTempFileName();

        public FakeBrowser()
        {
            string script = Path.GetTempFileName() + ".sh";
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> " + OpenedFile + "\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command\"))
            {
                saved = key.GetValue("");
                key.SetValue("", "\"" + script + "\" \"%1\"");
            }
        }

        /// <summary>The URL the browser was started with, waiting a little for it.</summary>
        public string Opened()
        {
            Ui.Until(() => File.ReadAllText(OpenedFile).Length > 0, 5000);
            return File.ReadAllText(OpenedFile).Trim();
        }

        public void Dispose()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command\"))
            {
                if (saved == null)
                    key.DeleteValue("", false);
                else
                    key.SetValue("", saved);
            }
        }
    }
}
