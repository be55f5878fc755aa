/*
 * Shows the user's contracts on two tabs of grids, pending and signed, and lets the user open,
 * write, update or sign a contract or act on a signed one through each row's button column.
 * Reading Instance clears both grids and starts two BackgroundWorker loads whose completion
 * handlers turn each fetched COL.ColContract into a row of strings. Those strings join their parts
 * with the 'ǀ' character, and the same separator is split again by the CellPainting handlers to
 * draw multi-line descriptions and by the mouse-down handlers to pick the button label. After an
 * action succeeds, the signed list is refetched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrataLia.UIL.MyContract
{
    public partial class Default : UserControl
    {
        /// <summary>
        /// Single shared instance: every read, not only the first, clears both grids, replaces both
        /// lists and starts both loads, so each read costs two server requests.
        /// </summary>
        public static Default Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Default();
                }
                // Clearing comes before the loads so rows from an earlier visit are never mixed
                // with freshly fetched ones.
                instance.ClearFrm();
                instance.lstUnContract = new List<COL.ColContract>();
                instance.lstEdContract = new List<COL.ColContract>();
                // The two loads run independently and finish in either order; each one touches
                // only its own grid, spinner and list.
                instance.lwSelectUnContract();
                instance.lwSelectEdContract();
                return instance;
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to create the control.
        /// </summary>
        private Default()
        {
            this.InitializeComponent();
            // Fills whatever container the instance is added to, overriding the size the designer
            // set.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Hold the last fetched lists; each is replaced whole by its completion handler and never
        /// edited row by row.
        /// </summary>
        private List<COL.ColContract> lstUnContract;
        private List<COL.ColContract> lstEdContract;
        private static Default instance;

        /// <summary>
        /// Hides both spinners and empties both grids; any exception is shown in a message box
        /// rather than thrown to the Instance caller.
        /// </summary>
        private void ClearFrm()
        {
            try
            {
                proWaitUn.Visible = false;
                proWaitEd.Visible = false;
                dgvSelectUn.Rows.Clear();
                dgvSelectEd.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts the pending-contract fetch off the UI thread; a new worker is created per call,
        /// so repeated calls can overlap.
        /// </summary>
        private void lwSelectUnContract()
        {
            try
            {
                proWaitUn.Start();
                proWaitUn.Visible = true;
                // RunWorkerCompleted is raised back on the UI thread when started from it, which
                // is why the completion handler may touch the grid directly.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdSelectUnContract);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeSelectUnContract);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch any control; its only output is e.Result.
        /// </summary>
        private void bw_cmdSelectUnContract(object sender, DoWorkEventArgs e)
        {
            try
            {
                // An exception is handed on: the completion handler's read of e.Result then fails
                // and reports the network message.
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetUnContract();
            }
            catch { throw; }
        }

        /// <summary>
        /// Builds one pending row per contract. Party "1" with HasContract "0" gives the button
        /// label "写合同", with "1" it gives "修改合同"; Party "2" with "1" gives "签合同", and with "0" an
        /// empty label, so that row's button matches no action.
        /// </summary>
        private void bw_exeSelectUnContract(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                proWaitUn.Stop();
                proWaitUn.Visible = false;
                // A null result means the call returned nothing. The grid is then left exactly as
                // ClearFrm or an earlier load left it.
                if (e.Result == null) return;
                // If the control has been removed from its container while the fetch ran, the
                // result is dropped.
                if (this.Parent == null) return;
                lstUnContract = (List<COL.ColContract>)e.Result;
                dgvSelectUn.Rows.Clear();
                // An empty list leaves the grid empty, since it was cleared on the line before.
                if (lstUnContract.Count == 0) return;
                string strState, strCommand, strDescriptions;
                foreach (COL.ColContract it in lstUnContract)
                {
                    strState = "";
                    strCommand = ""; 
                    // Rows whose Party is neither "1" nor "2" are skipped entirely; a HasContract
                    // other than "0" or "1" still adds a row, with empty label and command text.
                    if (it.Party.Trim().Equals("1"))
                    {
                        if (it.HasContract.Trim().Equals("0"))
                        {
                            strState = "写合同";
                            strCommand = string.Format("定货请求来自：{0}，{1}", it.User_name.Trim(), it.User_mobile.Trim());
                        }
                        else if (it.HasContract.Trim().Equals("1"))
                        {
                            strState = "修改合同";
                            strCommand = string.Format("拨号催对方签单：{0}，{1}", it.User_name.Trim(), it.User_mobile.Trim());
                        }
                        // Example: Go "A", To "B", description "D" and command "C" give "A →
                        // B，DǀC"; the painter draws "A → B，D" on the first line and "C" on the
                        // second.
                        strDescriptions = string.Format("{0} → {1}，{2}ǀ{3}", it.Go_region_description.Trim(), it.To_region_description.Trim(), it.Contract_description.Trim(), strCommand);

                        // Order must match the designer's column order UnId, UnParty,
                        // UnDescriptions, UnOpt; the label lands in UnOpt, where the mouse-down
                        // handler compares it.
                        string[] strUns = new string[] { it.Contract_id.Trim()
                                                        , it.Party.Trim()
                                                        , strDescriptions
                                                        , strState};
                        dgvSelectUn.Rows.Add(strUns);
                    }
                    else if (it.Party.Trim().Equals("2"))
                    {
                        // Same row layout as the Party "1" branch, only with different label and
                        // command text.
                        if (it.HasContract.Trim().Equals("0"))
                        {
                            strState = "";
                            strCommand = string.Format("拨号让对方开单：{0}，{1}", it.User_name.Trim(), it.User_mobile.Trim());
                        }
                        else if (it.HasContract.Trim().Equals("1"))
                        {
                            strState = "签合同";
                            strCommand = string.Format("合同来自：{0}，{1}，合同有异议，可致电修改", it.User_name.Trim(), it.User_mobile.Trim());
                        }
                        strDescriptions = string.Format("{0} → {1}，{2}ǀ{3}", it.Go_region_description.Trim(), it.To_region_description.Trim(), it.Contract_description.Trim(), strCommand);
                        string[] strUns = new string[] { it.Contract_id.Trim()
                                                        , it.Party.Trim()
                                                        , strDescriptions
                                                        , strState};
                        dgvSelectUn.Rows.Add(strUns);
                    }
                }
            }
            catch { MessageBox.Show("联网失败，请检查你的网络"); }
        }

        /// <summary>
        /// Same pattern as the pending load, for the signed tab's grid and spinner; it is also
        /// called after each successful action to refresh that tab.
        /// </summary>
        private void lwSelectEdContract()
        {
            try
            {
                proWaitEd.Start();
                proWaitEd.Visible = true;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_cmdSelectEdContract);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_exeSelectEdContract);
                bw.WorkerReportsProgress = false;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A thrown exception reaches the completion handler, whose read of e.Result then fails
        /// into its catch.
        /// </summary>
        private void bw_cmdSelectEdContract(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = LanmeLor.BLLhuoyunHttps.cmdGetEdContract();
            }
            catch { throw; }
        }

        /// <summary>
        /// Builds one signed row per contract, skipping contracts whose A_method names neither fee
        /// kind.
        /// </summary>
        private void bw_exeSelectEdContract(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                proWaitEd.Stop();
                proWaitEd.Visible = false;
                if (e.Result == null) return;
                if (this.Parent == null) return;
                lstEdContract = (List<COL.ColContract>)e.Result;
                dgvSelectEd.Rows.Clear();
                if (lstEdContract.Count == 0) return;
                string strState, strCommand, strDescriptions, strMethod, strAmethod;
                foreach (COL.ColContract it in lstEdContract)
                {
                    strState = "";
                    strCommand = "";
                    strMethod = "";
                    // "1" when A_method contains the agency-fee text, "2" when it contains the
                    // deposit text; the agency-fee test wins if both appear.
                    strAmethod = it.A_method.Contains("中介费") ? "1" : it.A_method.Contains("定货押金") ? "2" : "";
                    if (strAmethod.Length == 0) continue;
                    // strState, strCommand and strMethod are passed by ref and read afterwards;
                    // strMethod becomes the button column's value and is split on 'ǀ' by the
                    // mouse-down handler.
                    LanmeLor.ModuleBLL.turnContractState(strAmethod, it.Party, it.Paid, it.Loaded, it.Commented, it.Sued, it.ComplainType, it.SystemTransferred.Trim(), ref strState, ref strCommand, ref strMethod);
                    // Yields three 'ǀ'-separated parts: the state, the route with description, and
                    // the fee line with the command in brackets; the painter draws them as three
                    // lines.
                    strDescriptions = string.Format("{0}ǀ{1} → {2}，{3}ǀ{4}：{5} 元 （{6}）",
                                                        strState,
                                                        it.Go_region_description.Trim(),
                                                        it.To_region_description.Trim(),
                                                        it.Contract_description.Trim(),
                                                        strAmethod.Equals("1") ? "中介费" : "定货押金",
                                                        it.Agency_fee.Trim(),
                                                        strCommand);
                    // Order must match EdId, EdParty, EdUser_type, EdOther_user_type,
                    // EdDescriptions, EdOpt, since cells are later read by these column names and
                    // by index 4.
                    string[] strEds = new string[] {
                                                     it.Contract_id.Trim()
                                                    ,it.Party.Trim()
                                                    ,it.User_type.Trim()
                                                    ,it.Other_user_type.Trim()
                                                    ,strDescriptions
                                                    ,strMethod
                                                    };
                    dgvSelectEd.Rows.Add(strEds);
                }
            }
            catch { MessageBox.Show("联网失败，请检查你的网络"); }
        }

        /// <summary>
        /// Draws the pending description as two lines, route and description in a larger font and
        /// the command below, inside the 78-pixel row height set by the designer.
        /// </summary>
        private void dgvSelectUn_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the description column is owner-drawn. The other columns keep the default
            // painting.
            // Under Mono, Rows.Add can repaint the grid before it fills the new row's cells, so a
            // cell may be painted while its value is still null.
            if (e.RowIndex < 0 || e.RowIndex >= dgvSelectUn.Rows.Count || e.ColumnIndex == -1 || e.ColumnIndex != UnDescriptions.Index || e.Value == null) return;
            Rectangle rect = e.CellBounds;
            Font fontTitle = new Font("微软雅黑", 15F, FontStyle.Regular);
            Font fontBase = new Font("微软雅黑", 12F, FontStyle.Regular);
            Font fontNormal = new Font("微软雅黑", 14F, FontStyle.Regular);
            // Paints the plain background first so the area behind the text is cleared even when
            // the cell is not selected.
            e.PaintBackground(e.ClipBounds, false);
            // The selected background is drawn when the flags include Displayed, Selected and
            // Visible, whatever others (ReadOnly, Resizable) the cell carries.
            if ((e.State & (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible))
            {
                e.PaintBackground(e.ClipBounds, true);
            }
            // Needs at least one 'ǀ' in the value; both branches of the completion handler always
            // add one.
            string[] arrValue = e.Value.ToString().Split('ǀ');
            e.Graphics.DrawString(arrValue[0], fontTitle, Brushes.DarkSlateGray, rect.X + 10, rect.Y + 10);
            e.Graphics.DrawString(arrValue[1], fontBase, Brushes.DimGray, rect.X + 10, rect.Y + 45);
            // Handled stops the grid from also drawing the raw value, separators included, over
            // the custom text.
            e.Handled = true;
            // Fonts are created per paint, so they are disposed here to avoid leaking GDI handles
            // on every repaint.
            fontTitle.Dispose();
            fontBase.Dispose();
            fontNormal.Dispose();
        }

        /// <summary>
        /// Three-line version for signed rows, placed at y+10, y+35 and y+65 inside the 98-pixel
        /// row height.
        /// </summary>
        private void dgvSelectEd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 4 is the position of EdDescriptions in the designer's column list; moving that
            // column means changing this number.
            if (e.RowIndex < 0 || e.RowIndex >= dgvSelectEd.Rows.Count || e.ColumnIndex == -1 || e.ColumnIndex != 4 || e.Value == null) return;
            Rectangle rect = e.CellBounds;
            Font fontTitle = new Font("微软雅黑", 15F, FontStyle.Regular);
            Font fontBase = new Font("微软雅黑", 12F, FontStyle.Regular);
            Font fontNormal = new Font("微软雅黑", 14F, FontStyle.Regular);
            e.PaintBackground(e.ClipBounds, false);
            if ((e.State & (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible)) == (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible))
            {
                e.PaintBackground(e.ClipBounds, true);
            }
            // Needs two separators, which the signed completion handler's format string always
            // supplies.
            string[] arrValue = e.Value.ToString().Split('ǀ');
            e.Graphics.DrawString(arrValue[0], fontBase, Brushes.Green, rect.X + 10, rect.Y + 10);
            e.Graphics.DrawString(arrValue[1], fontTitle, Brushes.DarkSlateGray, rect.X + 10, rect.Y + 35);
            e.Graphics.DrawString(arrValue[2], fontBase, Brushes.OrangeRed, rect.X + 10, rect.Y + 65);
            e.Handled = true;
            fontTitle.Dispose();
            fontBase.Dispose();
            fontNormal.Dispose();
        }

        /// <summary>
        /// Double-click anywhere on a row opens the contract detail dialog modally, keyed by the
        /// hidden id column.
        /// </summary>
        private void dgvSelectUn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (row -1) and row-header clicks (column -1) are ignored.
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelectUn.Rows.Count || e.ColumnIndex == -1) return;
                if (dgvSelectUn.CurrentRow == null) return;
                if (dgvSelectUn.CurrentRow.Cells["UnId"].Value is DBNull) return;
                if (dgvSelectUn.CurrentRow.Cells["UnId"].Value.ToString().Length == 0) return;
                // Only the id is passed; the other arguments stay null for the detail view.
                frmContract.LoadNewControl("Detail", null, null, dgvSelectUn.CurrentRow.Cells["UnId"].Value.ToString().Trim(), null, null, null);
                frmContract frm = frmContract.Instance;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the pending double-click, reading the EdId column instead.
        /// </summary>
        private void dgvSelectEd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= dgvSelectEd.Rows.Count || e.ColumnIndex == -1) return;
                if (dgvSelectEd.CurrentRow == null) return;
                if(dgvSelectEd.CurrentRow.Cells["EdId"].Value is DBNull) return;
                if (dgvSelectEd.CurrentRow.Cells["EdId"].Value.ToString().Length == 0) return;
                frmContract.LoadNewControl("Detail", null, null, dgvSelectEd.CurrentRow.Cells["EdId"].Value.ToString().Trim(), null, null, null);
                frmContract frm = frmContract.Instance;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the pending tab's button: the action is chosen by the label text the row was
        /// built with.
        /// </summary>
        private void dgvSelectUn_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only a press on the detail button itself counts, not a click elsewhere in the
                // row.
                if (DataGridViewDetailButtonCell.IsDetailButtonClick(sender, e))
                {
                    string strContractId = dgvSelectUn["UnId", e.RowIndex].Value.ToString();
                    COL.ColContract colContract = new COL.ColContract();
                    COL.ColUserInfo colLoad = new COL.ColUserInfo();
                    COL.ColUserInfo colUnload = new COL.ColUserInfo();
                    // The contract and both user records are fetched before any dialog opens; a
                    // false result ends the handler without a message.
                    bool reBool = LanmeLor.BLLhuoyunHttps.cmdGetContractDetail(strContractId, ref colContract, ref colLoad, ref colUnload);
                    if (reBool == false) return;
                    // Write and update pass the unloading-side user record; signing passes the
                    // loading-side one.
                    if (dgvSelectUn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals("写合同"))
                    {
                        frmContract.LoadNewControl("Create", colContract, colUnload, null, null, null, null);
                        frmContract frm = frmContract.Instance;
                        frm.ShowDialog();
                    }
                    else if (dgvSelectUn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals("修改合同"))
                    {
                        frmContract.LoadNewControl("Update", colContract, colUnload, null, null, null, null);
                        frmContract frm = frmContract.Instance;
                        frm.ShowDialog();
                    }
                    else if (dgvSelectUn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals("签合同"))
                    {
                        // Only "签合同" rows, built from Party "2" with HasContract "1", reach this
                        // branch.
                        frmContract.LoadNewControl("Sign", colContract, colLoad, null, null, null, null);
                        frmContract frm = frmContract.Instance;
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // A signed contract leaves the pending list locally without a server
                            // reload, and the signed tab is refetched so it shows up there. The row
                            // goes once this click is handled: the grid still reads it afterwards.
                            this.BeginInvoke(new MethodInvoker(delegate { dgvSelectUn.Rows.RemoveAt(e.RowIndex); }));
                            lwSelectEdContract();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the signed tab's two-part button: the first label of strMethod drives the modify
        /// button and the second the delete button, with the same set of actions for both.
        /// </summary>
        private void dgvSelectEd_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (DataGridViewActionButtonCell.IsModifyButtonClick(sender, e))
                {
                    string strContractId = dgvSelectEd["EdId", e.RowIndex].Value.ToString();
                    bool reBool = false;
                    // An unknown or empty label matches no case and does nothing.
                    switch (dgvSelectEd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Split('ǀ')[0].Trim())
                    {
                        // Payment is not done here; the message only points the user elsewhere,
                        // with no reload.
                        case "马上支付":
                            frmShowMsg frmPay = new frmShowMsg("请使用易运宝手机版支付?", true);
                            frmPay.ShowDialog();
                            break;
                        // Complaint and comment dialogs receive the row's party so they can act
                        // from the right side; a reload happens only when the dialog returns OK.
                        case "我要申诉":
                            frmContract.LoadNewControl("Complain", null, null, strContractId, dgvSelectEd["EdParty", e.RowIndex].Value.ToString(), null, null);
                            frmContract frm = frmContract.Instance;
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                lwSelectEdContract();
                            }
                            break;
                        // Both loading confirmations call the same server method and differ only
                        // in prompt and success text; cancel or a false result skips the reload.
                        case "装车确认":
                            frmShowMsg frmLoad1 = new frmShowMsg("您的货确认已装车？一旦确认，您委托易运宝担保的定货押金将退还给对方", false);
                            if (frmLoad1.ShowDialog() != System.Windows.Forms.DialogResult.OK) break;
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetContractLoaded(strContractId);
                            if (!reBool) break;
                            MessageBox.Show("装车确认成功"); lwSelectEdContract();
                            break;
                        case "装货确认":
                            frmShowMsg frmLoad2 = new frmShowMsg("您的车确认已装货？一旦确认，您委托易运宝担保的中介费将转给对方", false);
                            if (frmLoad2.ShowDialog() != System.Windows.Forms.DialogResult.OK) break;
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetContractLoaded(strContractId);
                            if (!reBool) break;
                            MessageBox.Show("装货确认成功"); lwSelectEdContract();
                            break;
                        case "司机爽约":
                            frmShowMsg frmSpeak = new frmShowMsg("司机爽约不去拉货了吗？投诉核实成功，定货押金不予退还，将由易运宝转给你", false);
                            if (frmSpeak.ShowDialog() != System.Windows.Forms.DialogResult.OK) break;
                            // "4" is the complaint type sent for this case, with the three text
                            // arguments left empty.
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetComplain("4", "", "", "", strContractId);
                            if (!reBool) break;
                            MessageBox.Show("投诉司机爽约成功"); lwSelectEdContract();
                            break;
                        // The user types are read from the hidden columns filled by the signed
                        // completion handler.
                        case "我要评价":
                            frmContract.LoadNewControl("Commented", null, null, strContractId, dgvSelectEd["EdParty", e.RowIndex].Value.ToString(), dgvSelectEd["EdUser_type", e.RowIndex].Value.ToString(), dgvSelectEd["EdOther_user_type", e.RowIndex].Value.ToString());
                            frmContract frmCommented = frmContract.Instance;
                            if (frmCommented.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                lwSelectEdContract();
                            }
                            break;
                    }
                }
                // Uses the second label, so strMethod must contain a 'ǀ' for this button; with one
                // part the index fails and the catch shows the exception message.
                if (DataGridViewActionButtonCell.IsDeleteButtonClick(sender, e))
                {
                    string strContractId = dgvSelectEd["EdId", e.RowIndex].Value.ToString();
                    bool reBool = false;
                    switch (dgvSelectEd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Split('ǀ')[1].Trim())
                    {
                        case "马上支付":
                            frmShowMsg frmPay = new frmShowMsg("请使用易运宝手机版支付?", true);
                            frmPay.ShowDialog();
                            break;
                        case "我要申诉":
                            frmContract.LoadNewControl("Complain", null, null, strContractId, dgvSelectEd["EdParty", e.RowIndex].Value.ToString(), null, null);
                            frmContract frm = frmContract.Instance;
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                lwSelectEdContract();
                            }
                            break;
                        case "装车确认":
                            frmShowMsg frmLoad1 = new frmShowMsg("您的货确认已装车？一旦确认，您委托易运宝担保的定货押金将退还给对方", false);
                            // Return ends the handler here, which has the same effect as break
                            // because nothing follows the switch.
                            if (frmLoad1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetContractLoaded(strContractId);
                            if (!reBool) return;
                            MessageBox.Show("装车确认成功"); lwSelectEdContract();
                            break;
                        case "装货确认":
                            frmShowMsg frmLoad2 = new frmShowMsg("您的车确认已装货？一旦确认，您委托易运宝担保的中介费将转给对方", false);
                            if (frmLoad2.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetContractLoaded(strContractId);
                            if (!reBool) return;
                            MessageBox.Show("装货确认成功"); lwSelectEdContract();
                            break;
                        case "司机爽约":
                            frmShowMsg frmSpeak = new frmShowMsg("司机爽约不去拉货了吗？投诉核实成功，定货押金不予退还，将由易运宝转给你", false);
                            if (frmSpeak.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                            reBool = LanmeLor.BLLhuoyunHttps.cmdSetComplain("4", "", "", "", strContractId);
                            if (!reBool) return;
                            MessageBox.Show("投诉司机爽约成功"); lwSelectEdContract();
                            break;
                        case "我要评价":
                            frmContract.LoadNewControl("Commented", null, null, strContractId, dgvSelectEd["EdParty", e.RowIndex].Value.ToString(), dgvSelectEd["EdUser_type", e.RowIndex].Value.ToString(), dgvSelectEd["EdOther_user_type", e.RowIndex].Value.ToString());
                            frmContract frmCommented = frmContract.Instance;
                            if (frmCommented.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                lwSelectEdContract();
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
