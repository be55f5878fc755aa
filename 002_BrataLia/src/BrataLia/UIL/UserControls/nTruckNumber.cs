using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 车牌号码选择面板
    /// </summary>
    /// <remarks>
    /// A keypad for composing a licence plate: while the plate is empty it offers the province
    /// abbreviations (京, 沪, 粤 ...), after that the letters and digits. The screen shows and hides
    /// the panel itself (Insurance opens it when its plate box gets focus and closes it at 7
    /// characters); the 关闭 key hides it too. The keys are laid out again whenever the panel is
    /// resized, so the designer's small placeholder size does not matter.
    /// </remarks>
    [DefaultProperty("TruckNuber")]
    [DefaultEvent("UserTxtChanged")]
    public class nTruckNumber : UserControl
    {
        /// <summary>
        /// Raised after each key that changes the composed plate (a character added, the last one
        /// removed, or the plate cleared). Setting TruckNuber in code does not raise it. The
        /// sender is this control; read the plate from TruckNuber.
        /// </summary>
        public delegate void TxtChanged(object sender, EventArgs e);
        public event TxtChanged UserTxtChanged;

        /// <summary>
        /// The longest plate accepted: a province abbreviation and 7 more characters, as on new
        /// energy vehicles. A standard plate has 7 in all.
        /// </summary>
        private const int iMaxLength = 8;

        /// <summary>
        /// Province abbreviations, in the order usual on plate keypads.
        /// </summary>
        private static readonly string[] arrProv = {
            "京", "津", "沪", "渝", "冀", "豫", "云", "辽", "黑", "湘", "皖",
            "鲁", "新", "苏", "浙", "赣", "鄂", "桂", "甘", "晋", "蒙", "陕",
            "吉", "闽", "贵", "粤", "青", "藏", "川", "宁", "琼" };

        /// <summary>
        /// The characters after the province: digits, then letters.
        /// </summary>
        private static readonly string[] arrChar = {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "0",
            "Q", "W", "E", "R", "T", "Y", "U", "P", "A", "S",
            "D", "F", "G", "H", "J", "K", "L", "Z", "X", "C",
            "V", "B", "N", "M", "I", "O", "挂", "学", "警" };

        private const string sKeyBack = "退格";
        private const string sKeyClear = "清空";
        private const string sKeyClose = "关闭";

        /// <summary>
        /// The plate composed so far.
        /// </summary>
        private string sTruckNumber = "";

        /// <summary>
        /// The font of the keys, sized to them at the last layout.
        /// </summary>
        private Font oKeyFont;

        /// <summary>
        /// 组件初始化
        /// </summary>
        public nTruckNumber()
        {
            InitializeComponent();
            lgBuildKeys();
            lgShowPlate();
        }

        /// <summary>
        /// 获取或设置车牌号码。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置车牌号码。"), Browsable(true)]
        public string TruckNuber
        {
            get { return sTruckNumber; }
            set
            {
                sTruckNumber = (value ?? "").Trim();
                lgShowPlate();
            }
        }

        /// <summary>
        /// This hides Control.Focus. Focus goes to the first key, so focus leaves the box that
        /// opened the panel and that box raises Enter again when it is next clicked.
        /// </summary>
        public new void Focus()
        {
            foreach (Control oKey in PnlKeys.Controls)
            {
                if (lgIsKeyShown(oKey) && oKey.Enabled)
                {
                    oKey.Select();
                    return;
                }
            }
            this.Select();
        }

        #region 按键

        /// <summary>
        /// Creates one key for every province abbreviation, plate character and command. Which
        /// of them show depends on the plate, see lgShowPlate.
        /// </summary>
        private void lgBuildKeys()
        {
            PnlKeys.SuspendLayout();
            foreach (string sKey in arrProv)
            {
                PnlKeys.Controls.Add(lgNewKey(sKey, "prov"));
            }
            foreach (string sKey in arrChar)
            {
                PnlKeys.Controls.Add(lgNewKey(sKey, "char"));
            }
            PnlKeys.Controls.Add(lgNewKey(sKeyBack, "cmd"));
            PnlKeys.Controls.Add(lgNewKey(sKeyClear, "cmd"));
            PnlKeys.Controls.Add(lgNewKey(sKeyClose, "cmd"));
            PnlKeys.ResumeLayout(false);
        }

        private Button lgNewKey(string sKey, string sKind)
        {
            Button btnKey = new Button();
            btnKey.Text = sKey;
            btnKey.Tag = sKind;
            btnKey.Name = "btnKey" + sKey;
            btnKey.FlatStyle = FlatStyle.Flat;
            btnKey.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            btnKey.BackColor = sKind == "cmd" ? Color.FromArgb(235, 235, 235) : Color.White;
            btnKey.UseVisualStyleBackColor = false;
            btnKey.Margin = new Padding(0);
            btnKey.Padding = new Padding(0);
            btnKey.UseMnemonic = false;
            btnKey.TabStop = false;
            btnKey.Cursor = Cursors.Hand;
            btnKey.Click += new EventHandler(BtnKey_Click);
            return btnKey;
        }

        /// <summary>
        /// Whether a key belongs on the page the plate calls for: the province keys while the
        /// plate is empty, the character keys after that, the command keys always. This is
        /// worked out from the plate rather than read from Visible, which is false for every key
        /// while the panel itself is hidden.
        /// </summary>
        private bool lgIsKeyShown(Control oKey)
        {
            string sKind = oKey.Tag as string;
            bool bProvPage = sTruckNumber.Length == 0;
            if (sKind == "prov")
            {
                return bProvPage;
            }
            if (sKind == "char")
            {
                return !bProvPage;
            }
            return true;
        }

        /// <summary>
        /// Shows the plate in the title line, picks the key page that fits it and lays the keys
        /// out again.
        /// </summary>
        private void lgShowPlate()
        {
            bool bProvPage = sTruckNumber.Length == 0;
            LblPlate.Text = bProvPage ? "" : sTruckNumber;
            LblHint.Text = bProvPage ? "请选择省份简称" : "请输入字母或数字";
            foreach (Control oKey in PnlKeys.Controls)
            {
                string sKind = oKey.Tag as string;
                oKey.Visible = lgIsKeyShown(oKey);
                if (sKind == "char")
                {
                    oKey.Enabled = sTruckNumber.Length < iMaxLength;
                }
                else if (sKind == "cmd" && oKey.Text != sKeyClose)
                {
                    oKey.Enabled = sTruckNumber.Length > 0;
                }
            }
            lgLayoutKeys();
        }

        /// <summary>
        /// Places the keys of the current page in rows filling PnlKeys: the province or character
        /// keys flow 11 or 10 to a row, and the command keys take a last row of their own, each
        /// two cells wide and pushed to the right.
        /// </summary>
        private void lgLayoutKeys()
        {
            if (PnlKeys == null)
            {
                return;
            }
            bool bProvPage = sTruckNumber.Length == 0;
            int iCols = bProvPage ? 11 : 10;
            int iKeys = bProvPage ? arrProv.Length : arrChar.Length;
            int iRows = (iKeys + iCols - 1) / iCols + 1;
            int iGap = 2;
            int iWidth = Math.Max((PnlKeys.ClientSize.Width - iGap * (iCols - 1)) / iCols, 1);
            int iHeight = Math.Max((PnlKeys.ClientSize.Height - iGap * (iRows - 1)) / iRows, 1);
            // The font follows the key height, so the text stays inside when the panel is small.
            float fSize = (float)Math.Round(Math.Max(Math.Min(iHeight * 0.38f, 12f), 6f));
            if (oKeyFont == null || oKeyFont.Size != fSize)
            {
                oKeyFont = new Font(this.Font.FontFamily, fSize, FontStyle.Regular, GraphicsUnit.Point);
            }
            int i = 0;
            int iCmd = 0;
            int iCmdCount = 3;
            foreach (Control oKey in PnlKeys.Controls)
            {
                if (!lgIsKeyShown(oKey))
                {
                    continue;
                }
                oKey.Font = oKeyFont;
                if ((oKey.Tag as string) == "cmd")
                {
                    // Command keys: last row, two cells each, the last one at the right edge.
                    int iCol = iCols - 2 * (iCmdCount - iCmd);
                    oKey.SetBounds(iCol * (iWidth + iGap), (iRows - 1) * (iHeight + iGap), 2 * iWidth + iGap, iHeight);
                    iCmd++;
                    continue;
                }
                oKey.SetBounds((i % iCols) * (iWidth + iGap), (i / iCols) * (iHeight + iGap), iWidth, iHeight);
                i++;
            }
        }

        private void BtnKey_Click(object sender, EventArgs e)
        {
            Button btnKey = sender as Button;
            if (btnKey == null)
            {
                return;
            }
            string sKey = btnKey.Text;
            string sOld = sTruckNumber;
            if (sKey == sKeyClose)
            {
                this.Visible = false;
                return;
            }
            else if (sKey == sKeyBack)
            {
                if (sTruckNumber.Length > 0)
                {
                    sTruckNumber = sTruckNumber.Substring(0, sTruckNumber.Length - 1);
                }
            }
            else if (sKey == sKeyClear)
            {
                sTruckNumber = "";
            }
            else if (sTruckNumber.Length < iMaxLength)
            {
                sTruckNumber += sKey;
            }
            if (sOld == sTruckNumber)
            {
                return;
            }
            lgShowPlate();
            // The key pressed may have been hidden by the page change, so focus moves to a key
            // that is still shown.
            if (!lgIsKeyShown(btnKey) || !btnKey.Enabled)
            {
                this.Focus();
            }
            if (UserTxtChanged != null)
            {
                UserTxtChanged(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// 改变自己的大小
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            lgLayoutKeys();
        }

        /// <summary>
        /// The screen moves and resizes the panel while it is hidden, so the keys are placed
        /// again when it is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                lgLayoutKeys();
            }
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlBorder;
        private System.Windows.Forms.Panel PnlWhiteBG;
        private System.Windows.Forms.Panel PnlTitle;
        private System.Windows.Forms.Label LblPlate;
        private System.Windows.Forms.Label LblHint;
        private System.Windows.Forms.Panel PnlKeys;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PnlBorder = new System.Windows.Forms.Panel();
            this.PnlWhiteBG = new System.Windows.Forms.Panel();
            this.PnlKeys = new System.Windows.Forms.Panel();
            this.PnlTitle = new System.Windows.Forms.Panel();
            this.LblHint = new System.Windows.Forms.Label();
            this.LblPlate = new System.Windows.Forms.Label();
            this.PnlBorder.SuspendLayout();
            this.PnlWhiteBG.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlBorder
            // 
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
            this.PnlBorder.Controls.Add(this.PnlWhiteBG);
            this.PnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBorder.Location = new System.Drawing.Point(0, 0);
            this.PnlBorder.Name = "PnlBorder";
            this.PnlBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PnlBorder.Size = new System.Drawing.Size(418, 210);
            this.PnlBorder.TabIndex = 0;
            // 
            // PnlWhiteBG
            // 
            this.PnlWhiteBG.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.PnlWhiteBG.Controls.Add(this.PnlKeys);
            this.PnlWhiteBG.Controls.Add(this.PnlTitle);
            this.PnlWhiteBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlWhiteBG.Location = new System.Drawing.Point(1, 1);
            this.PnlWhiteBG.Name = "PnlWhiteBG";
            this.PnlWhiteBG.Padding = new System.Windows.Forms.Padding(4);
            this.PnlWhiteBG.Size = new System.Drawing.Size(416, 208);
            this.PnlWhiteBG.TabIndex = 0;
            // 
            // PnlTitle
            // 
            this.PnlTitle.Controls.Add(this.LblPlate);
            this.PnlTitle.Controls.Add(this.LblHint);
            this.PnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTitle.Location = new System.Drawing.Point(4, 4);
            this.PnlTitle.Name = "PnlTitle";
            this.PnlTitle.Size = new System.Drawing.Size(408, 30);
            this.PnlTitle.TabIndex = 0;
            // 
            // LblPlate
            // 
            this.LblPlate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblPlate.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblPlate.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            this.LblPlate.Location = new System.Drawing.Point(0, 0);
            this.LblPlate.Name = "LblPlate";
            this.LblPlate.Size = new System.Drawing.Size(248, 30);
            this.LblPlate.TabIndex = 0;
            this.LblPlate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPlate.UseMnemonic = false;
            // 
            // LblHint
            // 
            this.LblHint.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblHint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblHint.ForeColor = System.Drawing.Color.DimGray;
            this.LblHint.Location = new System.Drawing.Point(248, 0);
            this.LblHint.Name = "LblHint";
            this.LblHint.Size = new System.Drawing.Size(160, 30);
            this.LblHint.TabIndex = 1;
            this.LblHint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PnlKeys
            // 
            this.PnlKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlKeys.Location = new System.Drawing.Point(4, 34);
            this.PnlKeys.Name = "PnlKeys";
            this.PnlKeys.Size = new System.Drawing.Size(408, 170);
            this.PnlKeys.TabIndex = 1;
            this.PnlKeys.Resize += new System.EventHandler((s, ev) => this.lgLayoutKeys());
            // 
            // nTruckNumber
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PnlBorder);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nTruckNumber";
            this.Size = new System.Drawing.Size(418, 210);
            this.PnlTitle.ResumeLayout(false);
            this.PnlBorder.ResumeLayout(false);
            this.PnlWhiteBG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
