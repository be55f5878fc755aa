using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia.UIL
{
    /// <summary>
    /// 带水印提示的文本框
    /// </summary>
    /// <remarks>
    /// While the box is empty and unfocused it shows WaterText in grey. The cue is held in the
    /// box itself, but Text returns "" while it shows, so callers never see it; focusing the box
    /// removes it and leaving the box empty puts it back.
    /// </remarks>
    public class ctrWaterTextBox : TextBox
    {
        private static readonly Color cWaterColor = Color.DarkGray;

        /// <summary>
        /// The grey prompt. "" shows none.
        /// </summary>
        private string sWaterText = "";

        /// <summary>
        /// True while the box holds the cue rather than user text.
        /// </summary>
        private bool bWaterShow = false;

        /// <summary>
        /// Set while the cue is being swapped in or out, so TextChanged is not raised for it.
        /// </summary>
        private bool bSwapping = false;

        /// <summary>
        /// The colour of user text, as the caller set it. The box shows grey while the cue shows.
        /// </summary>
        private Color cTextColor = SystemColors.WindowText;

        /// <summary>
        /// The PasswordChar the caller asked for; dropped while the cue shows.
        /// </summary>
        private char cPasswordChar = '\0';

        /// <summary>
        /// 获取或设置水印提示文字。
        /// </summary>
        [Category("设置"), Description("获取或设置水印提示文字。"), Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string WaterText
        {
            get { return sWaterText; }
            set
            {
                sWaterText = value ?? "";
                if (bWaterShow)
                {
                    lgHideWater();
                    lgShowWater();
                }
                else if (base.Text.Length == 0 && !this.Focused)
                {
                    lgShowWater();
                }
            }
        }

        /// <summary>
        /// 获取或设置文本框中的内容，水印显示时为 ""。
        /// </summary>
        public override string Text
        {
            get { return bWaterShow ? "" : base.Text; }
            set
            {
                string sValue = value ?? "";
                if (sValue.Length == 0)
                {
                    if (bWaterShow)
                    {
                        return;
                    }
                    base.Text = "";
                    if (!this.Focused)
                    {
                        lgShowWater();
                    }
                    return;
                }
                lgHideWater();
                base.Text = sValue;
            }
        }

        /// <summary>
        /// 文字颜色（水印显示时为灰色）。
        /// </summary>
        /// <remarks>
        /// This hides Control.ForeColor rather than overriding it: the box paints with the base
        /// colour, which is grey while the cue shows, and a caller holding a ctrWaterTextBox
        /// reads and sets the colour of user text.
        /// </remarks>
        public new Color ForeColor
        {
            get { return cTextColor; }
            set
            {
                cTextColor = value;
                if (!bWaterShow)
                {
                    base.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// 密码字符。
        /// </summary>
        public new char PasswordChar
        {
            get { return cPasswordChar; }
            set
            {
                cPasswordChar = value;
                if (!bWaterShow)
                {
                    base.PasswordChar = value;
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            lgHideWater();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            lgShowWater();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (bSwapping)
            {
                return;
            }
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Puts the grey cue in the empty box. Nothing happens when there is no cue.
        /// </summary>
        private void lgShowWater()
        {
            if (bWaterShow || sWaterText.Length == 0 || base.Text.Length != 0)
            {
                return;
            }
            bSwapping = true;
            try
            {
                bWaterShow = true;
                base.PasswordChar = '\0';
                base.ForeColor = cWaterColor;
                base.Text = sWaterText;
            }
            finally
            {
                bSwapping = false;
            }
        }

        /// <summary>
        /// Empties the box of the cue and gives back the text colour and PasswordChar.
        /// </summary>
        private void lgHideWater()
        {
            if (!bWaterShow)
            {
                return;
            }
            bSwapping = true;
            try
            {
                bWaterShow = false;
                base.Text = "";
                base.ForeColor = cTextColor;
                base.PasswordChar = cPasswordChar;
            }
            finally
            {
                bSwapping = false;
            }
        }
    }
}
