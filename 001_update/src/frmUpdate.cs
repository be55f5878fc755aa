/*
 * Updates a client program from a list of download URLs read from an update.XML file. When the
 * window appears, the file is loaded from the application folder or else from a folder under the
 * user's documents, and the first row's remark is shown before the update button is enabled.
 * Clicking the button kills every process with the client's name and waits until none is left. It
 * then runs DownloadThread on a pool thread through a delegate's BeginInvoke while a timer polls
 * shared static byte counters to fill the progress bar. When the download ends, exeCompleted
 * restarts the client and sets bCompleted, and the timer's next tick closes the window.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace update
{
    public partial class frmUpdate : Form
    {
        /// <summary>
        /// Filled once by frmUpdate_Shown and then only read by the download thread; only table 0
        /// is used, one row per file, with a url column and a remark column read from the first
        /// row.
        /// </summary>
        DataSet dsData = new DataSet();
        public frmUpdate()
        {
            InitializeComponent();
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
        }
        public static string sAppPath = Application.StartupPath;
        public static string sMyDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\KuaiDanFile";
        /// <summary>
        /// Set by frmUpdate_Shown to whichever folder held update.XML; downloaded .BAK files go
        /// there, while the client's exe is always written under sAppPath.
        /// </summary>
        public static string sCurPath = Application.StartupPath;

        /// <summary>
        /// 窗口显示读取更新文件所有条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUpdate_Shown(object sender, EventArgs e)
        {
            try
            {
                // With no file in either place the button keeps the Enabled = false set by the
                // designer, so no update can be started.
                if (!File.Exists(sAppPath + "\\update.XML") && !File.Exists(sMyDocumentsPath + "\\update.XML"))
                {
                    return;
                }

                // When both copies exist, the one in the application folder wins.
                if (File.Exists(sAppPath + "\\update.XML"))
                {
                    dsData.ReadXml(sAppPath + "\\update.XML");
                    sCurPath = sAppPath;
                }
                else
                {
                    dsData.ReadXml(sMyDocumentsPath + "\\update.XML");
                    sCurPath = sMyDocumentsPath;
                }
                if (dsData == null)
                {
                    return;
                }
                if (dsData.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Only the first row's remark is shown, even when several files are listed.
                rtxVersionInfo.Text = dsData.Tables[0].Rows[0]["remark"].ToString();
                btnUpdate.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Kill returns without waiting for exit, so the loop below polls until the
                // processes are really gone.
                CloseInstance("KuaiDan");
                int wait = 0;
                bool bWait = true;
                Cursor = Cursors.WaitCursor;
                // Runs on the window's thread: each failed check kills again and sleeps 8 seconds.
                // After 11 failed checks wait is 11, which is over 10, so after about 88 seconds
                // it gives up and closes the form.
                while (bWait)
                {
                    if (IsInstanceClosed("KuaiDan"))
                    {
                        bWait = false;
                        prgDownLoad.Visible = true;
                        System.Threading.Thread.Sleep(1000);
                        ThreadStart ts = new ThreadStart(DownloadThread);
                        // BeginInvoke runs DownloadThread on a pool thread and then calls
                        // exeCompleted on that same thread; the false is only the unused state
                        // object.
                        ts.BeginInvoke(new AsyncCallback(this.exeCompleted), false);       //启动执行回调
                        timProgress.Enabled = true;                                            //启动进度
                    }
                    else
                    {
                        CloseInstance("KuaiDan");
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 8));
                        wait++;
                    }
                    if (wait > 10)
                    {
                        bWait = false;
                        MessageBox.Show("关闭快单货运失败，请手动快单货运");
                        this.Close();
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //启动快单货运
        private void exeCompleted(IAsyncResult resul)
        {
            try
            {
                // The callback runs only after the delegate has finished, so this test holds
                // whenever it is reached.
                if (resul.IsCompleted)
                {
                    // Hands on what the download thread threw: the catch below shows it, and the
                    // client is neither started nor the update taken as done.
                    ((ThreadStart)((System.Runtime.Remoting.Messaging.AsyncResult)resul).AsyncDelegate).EndInvoke(resul);
                    Process p = new Process();

                    // Started from sAppPath, the folder DownloadThread copied the new exe into.
                    p.StartInfo.FileName = "KuaiDan.exe";
                    p.StartInfo.WorkingDirectory = sAppPath;
                    p.Start();

                    // Read by timProgress_Tick on the window's thread, which closes the form once
                    // it sees true.
                    bCompleted = true;
                }
            }
            catch (Exception ex)
            {
                // Shown by the window's thread, as the box would otherwise belong to this worker.
                this.Invoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message); }));
            }
        }
        //进度进度条信息
        public static int iReadcount = 0;
        /// <summary>
        /// Written by the download thread after every block and read by the timer; both go back to
        /// 0 after each successful file, so the tick returns early and the bar keeps its last value
        /// until the next file's first block.
        /// </summary>
        public static int iContentLength = 0;
        bool bCompleted = false;
        /// <summary>
        /// 遍历文件信息下载更新文件
        /// </summary>
        private void DownloadThread()
        {
            // The local name is the last URL segment: for "a/b/app.exe" the file is saved as
            // sCurPath\app.exe.BAK.
            for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
            {
                string[] spNameAll;
                string sName;
                bool bFlag;
                spNameAll = dsData.Tables[0].Rows[i]["url"].ToString().Split('/');
                sName = spNameAll[spNameAll.Length - 1];
                bFlag = DownLoadOneFile(dsData.Tables[0].Rows[i]["url"].ToString(), sCurPath + "\\" + sName + ".BAK");

                // A failed download skips the copy and the delete, leaving the .BAK in place.
                // Every successful row overwrites the same exe, so with several rows the last
                // successful one is what remains.
                if (bFlag)
                {
                    //用下载的临时文件覆盖 KuaiDan.exe
                    CopyFileAll(sCurPath + "\\" + sName + ".BAK", sAppPath + "\\" + "KuaiDan.exe");
                    //删除临时更新文件

                    File.Delete(sCurPath + "\\" + sName + ".BAK");
                    iReadcount = 0;
                    iContentLength = 0;
                }

            }

        }

        private void DownLoadAllFile()
        {

        }

        /// <summary>
        /// 按URL读取流文件写到本地文件
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private bool DownLoadOneFile(string url, string filePath)
        {
            // The file is created, or truncated, before the request is made, so a failed request
            // leaves an empty or partial file at filePath.
            FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
            WebRequest wrq = WebRequest.Create(url);
            WebResponse wrp = null;
            try
            {
                wrp = wrq.GetResponse();
                // When the server gives no length, ContentLength is -1; ireadall <= iTotal then
                // never holds, the counters stay 0 and the bar does not move.
                int iTotal = (int)wrp.ContentLength;

                byte[] sBuf = new byte[1024];
                int iBlocksize = 0;
                int ireadall = 0;
                bool bFinish = false;
                while (!bFinish)
                {
                    // Reads up to 1024 bytes at a time until Read returns 0 at the end of the
                    // stream.
                    iBlocksize = wrp.GetResponseStream().Read(sBuf, 0, sBuf.Length);
                    if (iBlocksize > 0)
                    {
                        fs.Write(sBuf, 0, iBlocksize);
                        ireadall += iBlocksize;
                        if (ireadall <= iTotal)
                        {
                            iReadcount = ireadall;
                            iContentLength = iTotal;
                        }

                    }
                    else
                        bFinish = true;
                }
                fs.Flush();
                return true;
            }
            catch (Exception ex)
            {
                // Shown through Invoke on the window's thread, which blocks this worker until the
                // box is dismissed; returning false makes DownloadThread skip the copy.
                this.Invoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message); }));
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the .BAK is closed before CopyFileAll reopens
                // it.
                if (wrp != null)
                    wrp.Close();
                fs.Close();
                wrq = null;
            }
        }

        /// <summary>
        /// 更新文件使用，以存在备份文件 XXX.BAK
        /// </summary>
        /// <param name="fromFile"></param>
        /// <param name="toFile"></param>
        private void CopyFileAll(string fromFile, string toFile)
        {
            try
            {
                // Reads the whole source into memory in one call and writes it over the target,
                // which FileMode.Create truncates first. This runs on the download thread, and
                // after an error DownloadThread still deletes the .BAK.
                using (FileStream fs = new FileStream(fromFile, FileMode.OpenOrCreate, FileAccess.Read))
                using (FileStream fs1 = new FileStream(toFile, FileMode.Create, FileAccess.Write))
                {
                    byte[] bb = new byte[fs.Length];
                    fs.Read(bb, 0, (int)fs.Length);
                    fs.Flush();
                    fs1.Write(bb, 0, (int)fs.Length);
                    fs1.Flush();
                    fs.Close();
                    fs1.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void CopyFile(string fromFile, string toFile, int lengthEachTime)
        {

            FileStream fs = new FileStream(fromFile, FileMode.Open, FileAccess.Read);
            FileStream fs1 = new FileStream(toFile, FileMode.Append, FileAccess.Write);
            if (lengthEachTime < fs.Length)
            {
                int rsize;
                byte[] bb = new Byte[lengthEachTime];
                int curSize = 0;
                while (curSize <= fs.Length - lengthEachTime)
                {
                    rsize = fs.Read(bb, 0, lengthEachTime);
                    fs.Flush();
                    fs1.Write(bb, 0, lengthEachTime);
                    fs1.Flush();
                    fs1.Position = fs.Position;
                    curSize += rsize;

                }
                int mulSize = (int)fs.Length - curSize;
                rsize = fs.Read(bb, 0, mulSize);
                fs.Flush();
                fs1.Write(bb, 0, mulSize);
                fs1.Flush();
            }
            else
            {
                byte[] bb = new byte[fs.Length];
                fs.Read(bb, 0, (int)fs.Length);
                fs.Flush();
                fs1.Write(bb, 0, (int)fs.Length);
                fs1.Flush();
            }
            fs.Close();
            fs1.Close();
        }

        /// <summary>
        /// 进度条时钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timProgress_Tick(object sender, EventArgs e)
        {
            try
            {
                // bCompleted is set by exeCompleted; the lines below still run on this tick after
                // Close.
                if (bCompleted)
                {
                    this.Close();
                }

                if (iContentLength == 0)
                    return;

                // The long cast keeps bytes times 100 from overflowing: 30,000,000 * 100 is
                // 3,000,000,000, above the int maximum of 2,147,483,647. For 512 of 1024 bytes the
                // result is 50.
                int ipercent = (int)((long)iReadcount * 100 / iContentLength);
                prgDownLoad.Value = ipercent;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// 按进程名关闭进程
        /// </summary>
        /// <param name="processName"></param>
        private void CloseInstance(string processName)
        {
            // Every process with that name that can be found is killed, not just one instance.
            Process[] procArray = System.Diagnostics.Process.GetProcessesByName(processName);
            foreach (Process pcs in procArray)
            {
                pcs.Kill();
                pcs.Dispose();
                pcs.Close();
            }
        }

        /// <summary>
        /// 按进程名判断进程是否存在
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        private bool IsInstanceClosed(string processName)
        {
            // Stays true only when GetProcessesByName returns an empty array.
            bool bClosed = true;
            Process[] procArray = System.Diagnostics.Process.GetProcessesByName(processName);
            foreach (Process pcs in procArray)
            {
                bClosed = false;
            }
            return bClosed;
        }

    }
}
