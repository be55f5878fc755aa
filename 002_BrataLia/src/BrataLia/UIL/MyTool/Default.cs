/*
 * Backs a grid of tool buttons: eight open a web page in the program registered for http links,
 * and one starts the Windows calculator. Each click handler passes a fixed URL to OpenLink, which
 * reads the registered browser command from the registry and starts that program with the URL.
 * Errors from either step are shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Management;

namespace BrataLia.UIL.MyTool
{
    public partial class Default : UserControl
    {
        /// <summary>
        /// Holds the single shared panel, created on the first read of Instance.
        /// </summary>
        private static Default instance;
        /// <summary>
        /// Every caller gets the same control, so its buttons and state are built only once.
        /// </summary>
        public static Default Instance
        {
            get {
                    if (instance == null)
                    {
                        instance = new Default();
                    }
                    return instance;
            }
        }
        /// <summary>
        /// Private, so new instances come only through Instance.
        /// </summary>
        private Default()
        {
            InitializeComponent();
            // Docking is set after InitializeComponent so the control fills whatever container
            // hosts it, whatever design size it had.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Each web button handler follows this pattern. OpenLink already shows its own errors, so
        /// this catch only sees exceptions raised outside it.
        /// </summary>
        private void btnHttpSFZ_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://dt.id5.cn/desktop/index.jsp?icpcode=YOUR_ICP_CODE");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpWZ_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://www.weizhang8.cn/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpBDmap_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://map.baidu.com/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpBDso_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://www.baidu.com/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpCKD_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://www.kuaidi100.com/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpJCJ_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the calculator from a fixed system path. If that file is absent,
                // Process.Start throws and the message box shows why.
                Process.Start(@"C:\WINDOWS\system32\calc.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpDH_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://hao.360.cn/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpTQYB_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://www.weather.com.cn/forecast/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnHttpWNL_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLink("http://hao.360.cn/rili/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens URL with the program set as the http handler, not with a shell call on the URL
        /// itself.
        /// </summary>
        private void OpenLink(string URL)
        {
            try
            {
                // Reads the default value of the http open command. If the key or value is absent,
                // the next line throws and the catch below reports it.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\"); 
                string sCommand = key.GetValue("").ToString(); 
                key.Close();
                // Takes the text inside the first pair of double quotes, e.g.
                // "C:\Apps\browser.exe" -- "%1" gives C:\Apps\browser.exe, or else the first word of
                // an unquoted command, e.g. C:\Apps\browser.exe %1.
                Regex r = new Regex("\"([^\"]+)\"|^(\\S+)");
                MatchCollection matches = r.Matches(sCommand); 
                // With no match, nothing is opened and no message is shown.
                if (matches.Count > 0)
                {
                    // Group 1 holds a quoted path and group 2 an unquoted first word. Only one of
                    // them succeeds for a given match.
                    string sPath = matches[0].Groups[1].Success ? matches[0].Groups[1].Value : matches[0].Groups[2].Value;
                    // The URL is passed as the whole argument string, so other arguments in the
                    // registered command, such as %1, are not used.
                    System.Diagnostics.Process.Start(sPath, URL);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
