using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 按钮
    /// </summary>
    [DefaultProperty("Text")]
    [DefaultEvent("Click")]
    public class nButton : UserControl
    {
        /// <summary>
        /// Border colour while the button does not have focus.
        /// </summary>
        private static readonly Color cBorderColor = Color.FromArgb(204, 204, 204);
        private static readonly Color cBorderFocusColor = Color.FromArgb(87, 152, 43);

        /// <summary>
        /// 组件初始化
        /// </summary>
        public nButton()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            this.TabStop = true;

            // The caption covers the whole face, so its click is passed on: a click anywhere on
            // the button raises this control's Click.
            LblText.Click += new EventHandler(LblText_Click);
            lgSetFaceColor();
        }

        /// <summary>
        /// 获取或设置按钮上的文字。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置按钮上的文字。"), Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return LblText.Text; }
            set { LblText.Text = value; }
        }

        #region 事件处理

        private void LblText_Click(object sender, EventArgs e)
        {
            // The sender seen by Click handlers is this control, as for a plain Button.
            this.Select();
            this.OnClick(EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            lgSetFaceColor();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            lgSetFaceColor();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            lgSetFaceColor();
        }

        /// <summary>
        /// Enter and Space press the focused button, as they do a plain Button.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Focused && (keyData == Keys.Enter || keyData == Keys.Space))
            {
                this.OnClick(EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Recolours the caption with BackColor and repaints the face and border.
        /// </summary>
        private void lgSetFaceColor()
        {
            if (LblText == null)
            {
                return;
            }
            LblText.BackColor = this.BackColor;
            this.Invalidate();
        }

        /// <summary>
        /// Paints the face, including the Padding ring round the caption, in BackColor.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush oBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(oBrush, this.ClientRectangle);
            }
        }

        /// <summary>
        /// Draws the thin outer border, green while the button has focus.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen oPen = new Pen(this.Focused ? cBorderFocusColor : cBorderColor))
            {
                e.Graphics.DrawRectangle(oPen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
        #endregion

        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblText;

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
            this.LblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblText
            // 
            this.LblText.BackColor = System.Drawing.Color.FromArgb(135, 163, 193);
            this.LblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblText.ForeColor = System.Drawing.Color.White;
            this.LblText.Location = new System.Drawing.Point(3, 3);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(80, 26);
            this.LblText.TabIndex = 0;
            this.LblText.Text = "按  钮";
            this.LblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblText.UseMnemonic = false;
            // 
            // nButton
            // 
            this.BackColor = System.Drawing.Color.FromArgb(135, 163, 193);
            this.Controls.Add(this.LblText);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nButton";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(86, 32);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
