/*
 * Lists a user's vehicles from the server, page by page, either in a grid or as markers on an
 * embedded map page. Every read of Instance clears the view and starts loading page 1 on a
 * BackgroundWorker, and the completion handler fills the grid. When the grid's last row comes into
 * view, the next page is requested and appended. A search runs the same way with its own page
 * counter, and bParmSearch tells the scroll handler which query to continue. mColGarageList holds
 * the loaded entries and feeds the map, while the context menu and frmContract dialogs handle
 * adding, editing and deleting.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using BrataLia.COL;
using LanmeLor;

namespace BrataLia.UIL.Garage
{
    public partial class Default : UserControl
    {
        /// <summary>
        /// Single shared control, created on first use by Instance and reused after that, so state
        /// such as page counters and search criteria persists between visits.
        /// </summary>
        private static Default instance = null;
        /// <summary>
        /// Entries loaded so far for the current query; fresh loads replace it, page loads append
        /// to it, and the map markers are drawn from it.
        /// </summary>
        private List<ColGarageList> mColGarageList;
        /// <summary>
        /// Search criteria kept from the search dialog, so later pages of the same search can be
        /// requested with identical filters.
        /// </summary>
        private PamGarageSearch mPamGarageSearch;
        /// <summary>
        /// 1-based page number of the last page requested for the user's own list; reset to 1
        /// before each fresh load and raised by one before each page request.
        /// </summary>
        private int iGetMyCount = 1;
        /// <summary>
        /// 1-based page number of the last page requested for the current search, handled the same
        /// way as iGetMyCount.
        /// </summary>
        private int iSearchMyCount = 1;
        /// <summary>
        /// False while the grid shows the user's own list and true while it shows search results;
        /// the scroll handler reads it to choose which query to continue.
        /// </summary>
        private bool bParmSearch = false;
        private DataGridViewRow mRowMoreAsked;   // the last row when the next page was last asked for
        /// <summary>
        /// Each read has side effects: the list is emptied, the grid is cleared, paging restarts at
        /// 1 and a fresh load starts. Callers should read it once per display.
        /// </summary>
        public static Default Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Default();
                }
                instance.mColGarageList = new List<ColGarageList>();
                instance.lgClearFrm();
                instance.iGetMyCount = 1;
                // The load runs asynchronously, so the returned control is still empty; rows
                // appear when the worker finishes.
                instance.lwGetGarageListMy();
                return instance;
            }
        }
        /// <summary>
        /// Private, so the only way to get the control is Instance.
        /// </summary>
        private Default()
        {
            this.InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        /// <summary>
        /// Hides the toolbar buttons until a load result decides which of them apply, and removes
        /// every grid row.
        /// </summary>
        private void lgClearFrm()
        {
            this.btnModelMy.Visible = false;
            this.btnAddNew.Visible = false;
            this.btnSearch.Visible = false;
            this.btnGetMy.Visible = false;
            this.proWaitMy.Visible = false;
            this.dgvSelectMy.Rows.Clear();
        }

        #region 我的信息
        /// <summary>
        /// Starts a fresh load of the user's own list, page iGetMyCount. The spinner shows until
        /// the completion handler stops it, and bParmSearch is cleared so later scrolling pages
        /// this list.
        /// </summary>
        private void lwGetGarageListMy()
        {
            try
            {
                bParmSearch = false;
                this.proWaitMy.Start();
                this.proWaitMy.Visible = true;
                // DoWork runs on a pool thread, and RunWorkerCompleted is raised back on the UI
                // thread that started the worker, which is where the grid may be touched.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetGarageListMy);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetGarageListMy);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdGetGarageListMy(object sender, DoWorkEventArgs e)
        {
            try
            {
                // An exception is handed on: the completion handler's read of e.Result then fails
                // and reports the network message. Page numbers start at 1.
                e.Result = BLLhuoyunHttps.cmdGetGarageList("my", iGetMyCount.ToString(), UserData.iPageCount.ToString());
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces the grid with the returned first page. A null result leaves the grid as
        /// lgClearFrm left it, and a control with no Parent (no longer on screen) is left
        /// untouched.
        /// </summary>
        private void bw_exeGetGarageListMy(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.proWaitMy.Stop();
                this.proWaitMy.Visible = false;
                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }
                // Reading e.Result throws when DoWork failed, which lands in the catch below.
                mColGarageList = (List<ColGarageList>)e.Result;
                dgvSelectMy.Rows.Clear();
                // With no vehicles, the grid and map are hidden, which uncovers the prompt labels
                // and the add link that sit beneath them in the same panel.
                if (mColGarageList.Count == 0)
                {
                    this.webMy.Visible = false;
                    this.dgvSelectMy.Visible = false;
                    this.btnModelMy.Visible = false;
                    this.btnAddNew.Visible = false;
                    this.btnSearch.Visible = false;
                    this.btnGetMy.Visible = false;
                }
                else
                {
                    this.webMy.Visible = true;
                    this.dgvSelectMy.Visible = true;
                    this.btnModelMy.Visible = true;
                    this.btnAddNew.Visible = true;
                    this.btnSearch.Visible = true;
                    // The "return to garage" button is hidden because this view already shows the
                    // user's own list.
                    this.btnGetMy.Visible = false;
                    foreach (ColGarageList mgli in mColGarageList)
                    {
                        // Twelve values fill the first twelve columns in designer order, UserId to
                        // opt. The opt cell gets the link text and the last filler column stays
                        // empty.
                        String[] sRow = { mgli.User_id.Trim(), mgli.Number.Trim(), mgli.User_name.Trim(), mgli.Mobile.Trim(), mgli.Length.Trim(), 
                                          mgli.Type_name.Trim(), mgli.Load.Trim(), mgli.Address_time.Trim(), mgli.Address.Trim(), mgli.Line.Trim(),
                                          mgli.Memo.Trim(), "删改"};
                        dgvSelectMy.Rows.Add(sRow);
                    }
                }
            }
            catch
            {
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }

        /// <summary>
        /// Requests page iGetMyCount of the user's own list, which the scroll handler has already
        /// advanced, with no spinner, and appends the result.
        /// </summary>
        private void lwGetGarageListMyMore()
        {
            try
            {
                bParmSearch = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetGarageListMyMore);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetGarageListMyMore);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdGetGarageListMyMore(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetGarageList("my", iGetMyCount.ToString(), LanmeLor.UserData.iPageCount.ToString());
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Appends one more page to both mColGarageList and the grid. An empty page changes nothing
        /// and keeps the counter and mRowMoreAsked as they are, so the unchanged last row blocks
        /// further requests. For example, if page 3 comes back empty, no page 4 is asked for until
        /// new rows arrive.
        /// </summary>
        private void bw_exeGetGarageListMyMore(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }
                List<ColGarageList> mColGarageListMore = (List<ColGarageList>)e.Result;
                if (mColGarageListMore.Count == 0)
                {
                    return;
                }
                mColGarageList.AddRange(mColGarageListMore);
                foreach (ColGarageList mgli in mColGarageListMore)
                {
                    String[] sRow = { mgli.User_id.Trim(), mgli.Number.Trim(), mgli.User_name.Trim(), mgli.Mobile.Trim(), mgli.Length.Trim(),
                                        mgli.Type_name.Trim(), mgli.Load.Trim(), mgli.Address_time.Trim(), mgli.Address.Trim(), mgli.Line.Trim(),
                                        mgli.Memo.Trim(), "删改"};
                    this.dgvSelectMy.Rows.Add(sRow);
                }
            }
            catch
            {
                // The failed page is asked for again on the next scroll.
                iGetMyCount -= 1;
                mRowMoreAsked = null;
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }
        #endregion

        #region 按钮和菜单
        /// <summary>
        /// Passes the button's current caption, so each click switches to the other mode.
        /// </summary>
        private void btnModelMy_Click(object sender, EventArgs e)
        {
            try
            {
                lgSetModelMy(this.btnModelMy.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Chooses the mode from the caption passed in. "地图模式" switches to the map, and any other
        /// text, such as the "列表模式" other handlers pass, switches to the grid, so callers use it to
        /// force list mode.
        /// </summary>
        private void lgSetModelMy(string sModelName)
        {
            try
            {
                if (sModelName.Trim().Equals("地图模式"))
                {
                    this.btnModelMy.Text = "列表模式";
                    Assembly objAssembly = System.Reflection.Assembly.GetAssembly(this.GetType());
                    // The map page is an embedded resource read as GB2312 text. Assigning
                    // DocumentText loads it, and webMy_DocumentCompleted then places the markers
                    // once the page's scripts exist.
                    Stream strStream = objAssembly.GetManifestResourceStream("BrataLia.Resources.BaiDuMap.htm");
                    Encoding encode = Encoding.GetEncoding("gb2312");
                    StreamReader strReader = new StreamReader(strStream, encode);
                    String BaiDuMap = strReader.ReadToEnd();
                    strReader.Close();
                    this.webMy.DocumentText = BaiDuMap;
                    // Docking to fill makes the browser take the whole panel in place of its
                    // designer size.
                    this.webMy.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.dgvSelectMy.Visible = false;
                    this.webMy.Visible = true;
                    this.btnAddNew.Visible = true;
                    this.btnSearch.Visible = true;
                }
                else
                {
                    this.btnModelMy.Text = "地图模式";
                    // Unloads the map page and its markers; they are rebuilt from mColGarageList
                    // the next time map mode is entered.
                    this.webMy.Navigate("about:blank");
                    this.webMy.Visible = false;
                    this.dgvSelectMy.Visible = true;
                    this.btnAddNew.Visible = true;
                    this.btnSearch.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Passes each loaded entry with a non-empty latitude to the page's setLocation script
        /// function as longitude, latitude and popup HTML, then calls setCenter. Entries without a
        /// latitude get no marker.
        /// </summary>
        private void webMy_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                foreach (ColGarageList mgli in mColGarageList)
                {
                    if (mgli.Latitude.Length != 0)
                    {
                        // The popup reads, for example,
                        // "number，9.6米，type，20吨<br>name（mobile）<br>最新位置：address<br>定位时间：time",
                        // with each field trimmed and HTML-encoded by lgHtmlText.
                        this.webMy.Document.InvokeScript("setLocation", new object[] { mgli.Longitude.Trim(), mgli.Latitude.Trim(), 
                                                                      string.Format("{0}，{1}米，{2}，{3}吨<br>{4}（{5}）<br>最新位置：{6}<br>定位时间：{7}",
                                                                        lgHtmlText(mgli.Number),lgHtmlText(mgli.Length),lgHtmlText(mgli.Type_name),lgHtmlText(mgli.Load),
                                                                        lgHtmlText(mgli.User_name),lgHtmlText(mgli.Mobile),lgHtmlText(mgli.Address),lgHtmlText(mgli.Address_time))});
                    }
                }
                this.webMy.Document.InvokeScript("setCenter");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Trims, then HTML-encodes, so a value such as "&lt;b&gt;" shows as the literal text
        /// "&amp;lt;b&amp;gt;" inside the popup markup.
        /// </summary>
        private static string lgHtmlText(string sValue)
        {
            return System.Net.WebUtility.HtmlEncode(sValue.Trim());
        }
        /// <summary>
        /// Adding requires an approved account. The view switches to list mode, the contract dialog
        /// opens in "Select" mode, and after OK the list reloads from page 1.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!lgCheckApprove())
                {
                    return;
                }
                lgSetModelMy("列表模式");
                // The dialog content is set up through the static loader before the shared
                // Instance is fetched and shown.
                frmContract.LoadGarageControl("Select", "", "");
                frmContract frmNew = frmContract.Instance;
                if (frmNew.ShowDialog() == DialogResult.OK)
                {
                    this.iGetMyCount = 1;
                    this.lwGetGarageListMy();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same add flow for the link shown when the garage is empty. After OK it starts the reload
        /// and then switches to list mode; the reload result arrives after the switch because it
        /// runs on a worker.
        /// </summary>
        private void lnkAddNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (!lgCheckApprove())
                {
                    return;
                }
                frmContract.LoadGarageControl("Select", "", "");
                frmContract frmNew = frmContract.Instance;
                if (frmNew.ShowDialog() == DialogResult.OK)
                {
                    this.lwGetGarageListMy();
                    this.lgSetModelMy("列表模式");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only Approve_status_1 equal to "2" lets adding continue. Any other value shows the
        /// verification prompt and returns false, as does an exception, for example from a null
        /// status.
        /// </summary>
        private Boolean lgCheckApprove()
        {
            try
            {
                if (UserData.mUserInfo.Approve_status_1.Equals("2"))
                {
                    return true;
                }
                else
                {
                    frmShowMsg frmShowMsg = new frmShowMsg("你未认证，无法加车，请登录手机版提交实名认证。", true);
                    frmShowMsg.ShowDialog();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Opens the detail dialog for the current row. If the dialog leaves a non-empty location
        /// time, the row's time and address cells are updated in place, without a reload.
        /// </summary>
        private void dgvSelectMy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells (row or column index -1) and out-of-range rows are ignored.
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelectMy.Rows.Count || e.ColumnIndex == -1)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow == null)
                {
                    return;
                }
                // The hidden UserId column carries the id passed to the dialog; rows with no id
                // are skipped.
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value is DBNull)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString().Length == 0)
                {
                    return;
                }
                frmContract.LoadGarageControl("Detail", this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString(), "");
                frmContract frmNew = frmContract.Instance;
                frmNew.ShowDialog();
                // Both result strings must exist; a null from a closed dialog leaves the row
                // unchanged.
                if (frmNew.strLocationsTime == null || frmNew.strLocations == null)
                {
                    return;
                }
                if (frmNew.strLocationsTime.Length != 0)
                {
                    this.dgvSelectMy.CurrentRow.Cells["AddressTime"].Value = LanmeLor.ModuleBLL.ConvertDateStrShort(frmNew.strLocationsTime.Trim());
                    // Addresses longer than 18 characters are cut to 18 characters plus "…". A
                    // 25-character address shows its first 18 characters followed by "…".
                    if (frmNew.strLocations.Trim().Length > 18)
                    {
                        this.dgvSelectMy.CurrentRow.Cells["Address"].Value = string.Format("{0}…", frmNew.strLocations.Trim().Substring(0, 18));
                    }
                    else
                    {
                        this.dgvSelectMy.CurrentRow.Cells["Address"].Value = frmNew.strLocations.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Forces list mode and opens the search dialog. On OK the criteria are stored, search
        /// paging restarts at 1, and the return button is shown before the search loads.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                lgSetModelMy("列表模式");
                frmGarageSearch frmNew = frmGarageSearch.Instance;
                if (frmNew.ShowDialog() == DialogResult.OK)
                {
                    this.mPamGarageSearch = frmNew.mPamGarageSearch;
                    this.iSearchMyCount = 1;
                    this.btnGetMy.Visible = true;
                    this.lwGetGarageListSearch();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Starts a fresh search and sets bParmSearch so later scrolling pages the search. Unlike
        /// the own-list load, no spinner is shown.
        /// </summary>
        private void lwGetGarageListSearch()
        {
            try
            {
                bParmSearch = true;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetGarageListSearch);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetGarageListSearch);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the worker and reads mPamGarageSearch and iSearchMyCount, which are set on the
        /// UI thread before the worker starts.
        /// </summary>
        private void bw_cmdGetGarageListSearch(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = BLLhuoyunHttps.cmdGetGarageListSearch(mPamGarageSearch.Number.Trim(), mPamGarageSearch.Name.Trim(), mPamGarageSearch.Mobile.Trim(),
                                                                  mPamGarageSearch.Length.Trim(), mPamGarageSearch.Type.Trim(), mPamGarageSearch.Address.Trim(),
                                                                  mPamGarageSearch.Lines.Trim(), mPamGarageSearch.Memo.Trim(),
                                                                  this.iSearchMyCount.ToString(), UserData.iPageCount.ToString());
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces the list and grid with the first page of search results. An empty result leaves
        /// an empty grid, and the no-vehicle prompt stays hidden because grid visibility is not
        /// changed here.
        /// </summary>
        private void bw_exeGetGarageListSearch(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }
                mColGarageList = (List<ColGarageList>)e.Result;
                dgvSelectMy.Rows.Clear();
                foreach (ColGarageList mgli in mColGarageList)
                {
                    String[] sRow = { mgli.User_id.Trim(), mgli.Number.Trim(), mgli.User_name.Trim(), mgli.Mobile.Trim(), mgli.Length.Trim(), 
                                          mgli.Type_name.Trim(), mgli.Load.Trim(), mgli.Address_time.Trim(), mgli.Address.Trim(), mgli.Line.Trim(),
                                          mgli.Memo.Trim(), "删改"};
                    this.dgvSelectMy.Rows.Add(sRow);
                }
            }
            catch
            {
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }

        /// <summary>
        /// Requests page iSearchMyCount of the current search, already advanced by the scroll
        /// handler, and appends it.
        /// </summary>
        private void lwGetGarageListSearchMore()
        {
            try
            {
                bParmSearch = true;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdGetGarageListSearchMore);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeGetGarageListSearchMore);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bw_cmdGetGarageListSearchMore(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = BLLhuoyunHttps.cmdGetGarageListSearch(mPamGarageSearch.Number.Trim(), mPamGarageSearch.Name.Trim(), mPamGarageSearch.Mobile.Trim(),
                                                                  mPamGarageSearch.Length.Trim(), mPamGarageSearch.Type.Trim(), mPamGarageSearch.Address.Trim(),
                                                                  mPamGarageSearch.Lines.Trim(), mPamGarageSearch.Memo.Trim(),
                                                                  this.iSearchMyCount.ToString(), UserData.iPageCount.ToString());
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Mirrors bw_exeGetGarageListMyMore for search pages. An empty page ends paging until new
        /// rows arrive, and a failure steps the search counter back and clears mRowMoreAsked so the
        /// next scroll retries.
        /// </summary>
        private void bw_exeGetGarageListSearchMore(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    return;
                }
                if (this.Parent == null)
                {
                    return;
                }
                List<ColGarageList> mColarageListMore = (List<ColGarageList>)e.Result;
                if (mColarageListMore.Count == 0)
                {
                    return;
                }
                mColGarageList.AddRange(mColarageListMore);
                foreach (ColGarageList mgli in mColarageListMore)
                {
                    String[] sRow = { mgli.User_id.Trim(), mgli.Number.Trim(), mgli.User_name.Trim(), mgli.Mobile.Trim(), mgli.Length.Trim(), 
                                          mgli.Type_name.Trim(), mgli.Load.Trim(), mgli.Address_time.Trim(), mgli.Address.Trim(), mgli.Line.Trim(),
                                          mgli.Memo.Trim(), "删改"};
                    this.dgvSelectMy.Rows.Add(sRow);
                }
            }
            catch
            {
                iSearchMyCount -= 1;
                mRowMoreAsked = null;
                MessageBox.Show("联网失败，请检查你的网络");
            }
        }
        private void dgvSelectMy_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // This fires once each time a new last row comes into view, whatever orientation
                // and values the scroll carries (Mono's grid reports every scroll as horizontal, in
                // pixels, raises it several times, and marks rows displayed only when it paints
                // them: Update paints the scrolled grid first). The page counter is advanced before
                // the request, so the worker asks for the next page.
                this.dgvSelectMy.Update();
                // Null when the grid is empty, so an empty grid never requests a page.
                DataGridViewRow mRowLast = this.dgvSelectMy.Rows.Count > 0 ? this.dgvSelectMy.Rows[this.dgvSelectMy.Rows.Count - 1] : null;
                // Rows.Clear followed by Rows.Add gives new row objects, so after a fresh load the
                // stored mRowMoreAsked no longer matches and paging can start again.
                if (mRowLast != null && mRowLast.Displayed && mRowLast != mRowMoreAsked)
                {
                    mRowMoreAsked = mRowLast;
                    // For example, after the first load iGetMyCount is 1. The first time the last
                    // row shows, the count becomes 2 and page 2 is requested.
                    if (!bParmSearch)
                    {
                        iGetMyCount += 1;
                        this.lwGetGarageListMyMore();
                    }
                    else
                    {
                        iSearchMyCount += 1;
                        this.lwGetGarageListSearchMore();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Leaves search results: forces list mode and reloads the user's own list from page 1.
        /// That load clears bParmSearch and hides this button again.
        /// </summary>
        private void btnGetMy_Click(object sender, EventArgs e)
        {
            try
            {
                lgSetModelMy("列表模式");
                iGetMyCount = 1;
                lwGetGarageListMy();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A right click on any data cell, or a left click on the opt link column, selects that
        /// row, makes it current and opens the context menu at the cursor. The menu actions read
        /// CurrentRow, so setting CurrentCell here decides which vehicle they act on.
        /// </summary>
        private void dgvSelectMy_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
                    {
                        this.dgvSelectMy.ClearSelection();
                        this.dgvSelectMy.Rows[e.RowIndex].Selected = true;
                        this.dgvSelectMy.CurrentCell = this.dgvSelectMy.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        this.conMenu.Show(Control.MousePosition.X, Control.MousePosition.Y);
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == this.opt.Index)
                    {
                        this.dgvSelectMy.ClearSelection();
                        this.dgvSelectMy.Rows[e.RowIndex].Selected = true;
                        this.dgvSelectMy.CurrentCell = this.dgvSelectMy.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        this.conMenu.Show(Control.MousePosition.X, Control.MousePosition.Y);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Asks the server, synchronously on the UI thread, which edit mode applies to this vehicle
        /// id: true opens "Update" and false opens "UpdateHave". After OK the list reloads from
        /// page 1.
        /// </summary>
        private void tsUpd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelectMy.CurrentRow == null)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value is DBNull)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString().Length == 0)
                {
                    return;
                }
                Boolean bLgCon = BLLhuoyunHttps.cmdGetGarageUpdType(this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString());
                if (bLgCon)
                {
                    frmContract.LoadGarageControl("Update", this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString(), "");
                }
                else
                {
                    frmContract.LoadGarageControl("UpdateHave", this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString(), "");
                }
                frmContract frmNew = frmContract.Instance;
                if (frmNew.ShowDialog() == DialogResult.OK)
                {
                    this.iGetMyCount = 1;
                    this.lwGetGarageListMy();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// After confirmation, the server delete runs synchronously. When it reports success, only
        /// the grid row is removed; mColGarageList keeps the entry until the next full load, so the
        /// map draws from that list.
        /// </summary>
        private void tsDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelectMy.CurrentRow == null)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value is DBNull)
                {
                    return;
                }
                if (this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString().Length == 0)
                {
                    return;
                }
                frmShowMsg frmSt = new frmShowMsg("确认从车库删除该车？", false);
                if (frmSt.ShowDialog() == DialogResult.OK)
                {
                    Boolean bLgFinsh = BLLhuoyunHttps.cmdSubmitGarageDel(this.dgvSelectMy.CurrentRow.Cells["UserId"].Value.ToString().Trim());
                    if (bLgFinsh)
                    {
                        this.dgvSelectMy.Rows.Remove(this.dgvSelectMy.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
