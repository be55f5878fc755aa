/*
 * Collects up to eight vehicle search terms in one modal dialog that is reused through Instance.
 * Each read of Instance gives a fresh PamGarageSearch and blank fields. When the user searches,
 * btnSearch_Click copies the trimmed texts across and sets DialogResult to OK, and the caller then
 * reads mPamGarageSearch. lgAddField places every caption and input box from a single index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrataLia.COL;
using BrataLia.UIL.UserControls;

namespace BrataLia
{
    /// <summary>
    /// 车库搜索: one shared dialog. ShowDialog returns OK when the user searches, and
    /// mPamGarageSearch then holds what was typed ("" for a field left empty).
    /// </summary>
    public class frmGarageSearch : CSharpWin.SkinForm
    {
        private static frmGarageSearch instance = null;
        public PamGarageSearch mPamGarageSearch;

        private nTextBox txtNumber;
        private nTextBox txtName;
        private nTextBox txtMobile;
        private nTextBox txtLength;
        private nComboBox cmbType;
        private nTextBox txtAddress;
        private nTextBox txtLines;
        private nTextBox txtMemo;
        private Button btnSearch;

        /// <summary>
        /// Every read clears the fields and the last search.
        /// </summary>
        public static frmGarageSearch Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created once and kept. A form shown with ShowDialog is hidden rather than
                    // disposed when it closes, so the same instance can be shown again.
                    instance = new frmGarageSearch();
                }
                // A new object on every read keeps the previous search's values out of the next
                // one, even if the user closes the dialog without searching.
                instance.mPamGarageSearch = new PamGarageSearch();
                instance.lgClearFrm();
                return instance;
            }
        }

        private frmGarageSearch()
        {
            InitializeComponent();
        }

        private void lgClearFrm()
        {
            this.txtNumber.Text = "";
            this.txtName.Text = "";
            this.txtMobile.Text = "";
            this.txtLength.Text = "";
            this.cmbType.Text = "";
            this.txtAddress.Text = "";
            this.txtLines.Text = "";
            this.txtMemo.Text = "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.mPamGarageSearch.Number = this.txtNumber.Text.Trim();
                this.mPamGarageSearch.Name = this.txtName.Text.Trim();
                this.mPamGarageSearch.Mobile = this.txtMobile.Text.Trim();
                this.mPamGarageSearch.Length = this.txtLength.Text.Trim();
                this.mPamGarageSearch.Type = this.cmbType.Text.Trim();
                this.mPamGarageSearch.Address = this.txtAddress.Text.Trim();
                this.mPamGarageSearch.Lines = this.txtLines.Text.Trim();
                this.mPamGarageSearch.Memo = this.txtMemo.Text.Trim();
                // Setting DialogResult on a form shown with ShowDialog closes it and makes
                // ShowDialog return OK. The text boxes keep their text until the next read of
                // Instance clears them.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one caption and its input box; the fields run in two columns of four rows.
        /// </summary>
        private void lgAddField(string sCaption, Control ctr, string sName, int iIndex)
        {
            // Even indexes go in the left column and odd ones in the right, two per row. For
            // example, iIndex 5 gives x = 1 * 300 + 20 = 320 and y = 2 * 50 + 20 = 120, so 当前位置
            // sits on the right of the third row. Each label sits 6 pixels below the top of its
            // 38-pixel box and ends 4 pixels before it.
            int x = (iIndex % 2) * 300 + 20;
            int y = (iIndex / 2) * 50 + 20;
            Label lb = new Label();
            lb.AutoSize = false;
            lb.Location = new Point(x, y + 6);
            lb.Size = new Size(80, 26);
            lb.Text = sCaption;
            lb.TextAlign = ContentAlignment.MiddleRight;
            ctr.Location = new Point(x + 84, y);
            ctr.Name = sName;
            ctr.Size = new Size(190, 38);
            // Tab order follows the index, left to right and then down. btnSearch, at 8, comes
            // after the last field.
            ctr.TabIndex = iIndex;
            this.Controls.Add(lb);
            this.Controls.Add(ctr);
        }

        private void InitializeComponent()
        {
            this.txtNumber = new nTextBox();
            this.txtName = new nTextBox();
            this.txtMobile = new nTextBox();
            this.txtLength = new nTextBox();
            this.cmbType = new nComboBox();
            this.txtAddress = new nTextBox();
            this.txtLines = new nTextBox();
            this.txtMemo = new nTextBox();
            this.btnSearch = new Button();
            this.SuspendLayout();
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lgAddField("车牌号", this.txtNumber, "txtNumber", 0);
            this.lgAddField("姓名", this.txtName, "txtName", 1);
            this.lgAddField("手机", this.txtMobile, "txtMobile", 2);
            this.lgAddField("车长(米)", this.txtLength, "txtLength", 3);
            this.lgAddField("车型", this.cmbType, "cmbType", 4);
            this.lgAddField("当前位置", this.txtAddress, "txtAddress", 5);
            this.lgAddField("常跑线路", this.txtLines, "txtLines", 6);
            this.lgAddField("备注", this.txtMemo, "txtMemo", 7);
            this.txtMobile.MaxLength = 11;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.Items.AddRange("高栏车`低栏车`平板车`开顶厢车`封顶厢车`集装箱车`冷藏车`危货车`猪笼车`自卸车`爬梯车`凹底平车`轿运车`粉尘车`特种车`面包车`货车".Split('`'));
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(250, 230);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(120, 38);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "搜  索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // frmGarageSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ClientSize = new Size(620, 290);
            this.Controls.Add(this.btnSearch);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGarageSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "搜索车辆";
            this.ResumeLayout(false);
        }
    }
}
