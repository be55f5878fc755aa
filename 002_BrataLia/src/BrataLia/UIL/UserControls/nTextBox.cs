using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 文本输入框
    /// </summary>
    [DefaultProperty("Text")]
    [DefaultEvent("UserTxtTextChanged")]
    public class nTextBox : UserControl
    {
        /// <summary>
        /// Raised on every change of the text as Text returns it, whether typed or assigned in
        /// code. Showing or hiding the WaterText cue does not raise it, because Text stays "" then.
        /// Handlers receive the inner TextBox as sender, not this control.
        /// </summary>
        public delegate void TxtTextChanged(object sender, EventArgs e);
        public event TxtTextChanged UserTxtTextChanged;

        /// <summary>
        /// Colour of the text the user types. The inner ctrWaterTextBox draws the cue in grey.
        /// </summary>
        private static readonly Color cTextColor = Color.FromArgb(51, 102, 0);

        /// <summary>
        /// 组件初始化
        /// </summary>
        public nTextBox()
        {
            InitializeComponent();
            TxtInside.BackColor = Color.White;
            TxtInside.ForeColor = cTextColor;
            TxtInside.GotFocus += new EventHandler(TxtBox_GotFocus);
            TxtInside.LostFocus += new EventHandler(TxtBox_LostFocus);
            TxtInside.TextChanged += new EventHandler(TxtBox_TextChanged);
            lgLayoutInside();
        }

        /// <summary>
        /// 获取或设置文本框中的内容。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public override string Text
        {
            // While the cue shows the inner box holds the cue, but its Text is "".
            get { return TxtInside.Text; }
            // Assigning in code is not limited by MaxLength: a 7-character plate fits a box whose
            // MaxLength is 5.
            set { TxtInside.Text = value; }
        }

        /// <summary>
        /// 获取或设置水印提示文字。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置水印提示文字。"), Browsable(true)]
        public string WaterText
        {
            get { return TxtInside.WaterText; }
            set { TxtInside.WaterText = value; }
        }

        /// <summary>
        /// 设置最大长度（只限制键盘输入）。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("设置最大长度。"), Browsable(true)]
        public int MaxLength
        {
            get { return TxtInside.MaxLength; }
            set { TxtInside.MaxLength = value; }
        }

        /// <summary>
        /// 是否多行。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("是否多行。"), Browsable(true)]
        public bool Multiline
        {
            get { return TxtInside.Multiline; }
            set
            {
                TxtInside.Multiline = value;
                // A single-line box is pinned to 38 high; a multi-line one keeps its size.
                if (!value)
                {
                    this.Height = 38;
                }
                lgLayoutInside();
            }
        }

        /// <summary>
        /// 密码字符，'\0' 为不隐藏。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("密码字符。"), Browsable(true)]
        public char PasswordChar
        {
            get { return TxtInside.PasswordChar; }
            set { TxtInside.PasswordChar = value; }
        }

        /// <summary>
        /// 滚动条（多行时有效）。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("滚动条。"), Browsable(true)]
        public ScrollBars ScrollBars
        {
            get { return TxtInside.ScrollBars; }
            set { TxtInside.ScrollBars = value; }
        }

        /// <summary>
        /// 文字对齐方式。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("文字对齐方式。"), Browsable(true)]
        public HorizontalAlignment TextAlign
        {
            get { return TxtInside.TextAlign; }
            set { TxtInside.TextAlign = value; }
        }

        /// <summary>
        /// This hides Control.Focus instead of overriding it, like nComboBox. Focus goes to the
        /// inner box, which raises this control's Enter.
        /// </summary>
        public new void Focus()
        {
            TxtInside.Select();
        }

        #region 事件处理

        void TxtBox_LostFocus(object sender, EventArgs e)
        {
            // LostFocus rather than Leave: Leave is not raised when focus is moved in code under
            // Mono.
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
        }

        void TxtBox_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
        }

        private void TxtBox_TextChanged(object sender, EventArgs e)
        {
            if (UserTxtTextChanged != null)
            {
                UserTxtTextChanged(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Places the inner box: a single-line box is centred in the white area, a multi-line one
        /// fills it less a small margin.
        /// </summary>
        private void lgLayoutInside()
        {
            if (TxtInside == null || PnlWhiteBG == null)
            {
                return;
            }
            int iWidth = Math.Max(PnlWhiteBG.ClientSize.Width - 10, 1);
            if (TxtInside.Multiline)
            {
                TxtInside.Location = new Point(5, 4);
                TxtInside.Size = new Size(iWidth, Math.Max(PnlWhiteBG.ClientSize.Height - 8, 1));
            }
            else
            {
                TxtInside.Width = iWidth;
                int iTop = (PnlWhiteBG.ClientSize.Height - TxtInside.Height) / 2;
                TxtInside.Location = new Point(5, Math.Max(iTop, 0));
            }
        }

        private void PnlWhiteBG_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the white margin around the box still puts the caret in it.
            TxtInside.Select();
        }
        #endregion

        /// <summary>
        /// 改变自己的大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // A single-line box keeps the height of nComboBox, 38. Setting it raises this handler
            // once more, which finds the height unchanged and stops.
            if (TxtInside != null && !TxtInside.Multiline && this.Height != 38)
            {
                this.Height = 38;
                return;
            }
            lgLayoutInside();
        }

        /// <summary>
        /// The inner box takes its height from the font, so a new font moves it.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            lgLayoutInside();
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlBorder;
        private System.Windows.Forms.Panel PnlWhiteBG;
        private BrataLia.UIL.ctrWaterTextBox TxtInside;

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
            this.TxtInside = new BrataLia.UIL.ctrWaterTextBox();
            this.PnlBorder.SuspendLayout();
            this.PnlWhiteBG.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlBorder
            // 
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.PnlBorder.Controls.Add(this.PnlWhiteBG);
            this.PnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBorder.Location = new System.Drawing.Point(1, 1);
            this.PnlBorder.Name = "PnlBorder";
            this.PnlBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PnlBorder.Size = new System.Drawing.Size(218, 36);
            this.PnlBorder.TabIndex = 0;
            // 
            // PnlWhiteBG
            // 
            this.PnlWhiteBG.BackColor = System.Drawing.Color.White;
            this.PnlWhiteBG.Controls.Add(this.TxtInside);
            this.PnlWhiteBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlWhiteBG.Location = new System.Drawing.Point(1, 1);
            this.PnlWhiteBG.Name = "PnlWhiteBG";
            this.PnlWhiteBG.Size = new System.Drawing.Size(216, 34);
            this.PnlWhiteBG.TabIndex = 0;
            this.PnlWhiteBG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PnlWhiteBG_MouseDown);
            this.PnlWhiteBG.Resize += new System.EventHandler((s, ev) => this.lgLayoutInside());
            // 
            // TxtInside
            // 
            this.TxtInside.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtInside.Location = new System.Drawing.Point(5, 4);
            this.TxtInside.Name = "TxtInside";
            this.TxtInside.Size = new System.Drawing.Size(206, 26);
            this.TxtInside.TabIndex = 2;
            // 
            // nTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PnlBorder);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nTextBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(220, 38);
            this.PnlBorder.ResumeLayout(false);
            this.PnlWhiteBG.ResumeLayout(false);
            this.PnlWhiteBG.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
