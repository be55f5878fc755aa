/*
 * A WinForms user control that wraps one ComboBox in a coloured border panel and passes its main
 * properties through to it. Items, DropDownStyle, MaxLength, SelectedIndex and Text all read and
 * write the inner box. The control raises its own event when the inner selection changes. Every
 * text change is folded from full-width to half-width characters, and focus changes recolour the
 * border.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using LanmeLor;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 下拉选择列表
    /// </summary>
    [DefaultProperty("Text")]
    public class nComboBox : UserControl
    {
        /// <summary>
        /// Same signature as EventHandler. UserCmbSelectedIndexChanged is raised with the inner
        /// ComboBox as sender.
        /// </summary>
        public delegate void CmbSelectedIndexChanged(object sender, EventArgs e);
        public event CmbSelectedIndexChanged UserCmbSelectedIndexChanged;

        /// <summary>
        /// 组件初始化
        /// </summary>
        public nComboBox()
        {
            InitializeComponent();
            CmbInside.BackColor = Color.White;
            CmbInside.Location = new System.Drawing.Point(3, 6);
            // The inner box is kept 3 pixels clear of the white panel on each side, which is 6
            // pixels in all.
            CmbInside.Width = this.PnlWhiteBG.Width - 6;
            CmbInside.GotFocus += new EventHandler(CmbBox_GotFocus);
            CmbInside.Leave += new EventHandler(CmbBox_Leave);
            CmbInside.TextChanged += new EventHandler(CmbBox_TextChanged);
            CmbInside.SelectedIndexChanged += new EventHandler(CmbInside_SelectedIndexChanged);
        }

        /// <summary>
        /// 获取或设置下拉列表项。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return CmbInside.Items; }
            set
            {
                // Replacing the items copies each element of value into the inner collection one
                // by one, after clearing it.
                CmbInside.Items.Clear();
                foreach (object o in value)
                    CmbInside.Items.Add(o);
            }
        }

        /// <summary>
        /// Dropdown拉下样式中的下拉样式
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public System.Windows.Forms.ComboBoxStyle DropDownStyle
        {
            get { return CmbInside.DropDownStyle; }
            set { CmbInside.DropDownStyle = value; }
        }

        /// <summary>
        /// 设置最大长度。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public int MaxLength
        {
            get { return CmbInside.MaxLength; }
            set { CmbInside.MaxLength = value; }
        }

        /// <summary>
        /// 设置选择索引。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public int SelectedIndex
        {
            get { return CmbInside.SelectedIndex; }
            set
            {
                // Negative values are ignored, so -1 cannot clear the selection through this
                // property; the previous selection stays.
                if (value >= 0)
                    CmbInside.SelectedIndex = value;
            }
        }

        /// <summary>
        /// 获取或设置文本框中的内容。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true)]
        public override string Text
        {
            get
            {
                return CmbInside.Text;
            }
            set
            {
                CmbInside.Text = value;
            }
        }

        /// <summary>
        /// 获取当前的选择项
        /// </summary>
        /// <returns>返回的是数据字符串值</returns>
        public string lgGetSelectValue()
        {
            // An empty list, or one with nothing selected, yields "0". A selected item must be a
            // cmbItem, or the cast throws.
            if (CmbInside.SelectedItem != null)
            {
                cmbItem oItem = (cmbItem)CmbInside.SelectedItem;
                return oItem.Value;
            }
            else
            {
                return "0";
            }

        }

        #region 事件处理

        /// <summary>
        /// Returns the border and background to their resting colours when focus leaves.
        /// </summary>
        void CmbBox_Leave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CmbInside.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        /// <summary>
        /// Highlights the background and border while the inner box has focus.
        /// </summary>
        void CmbBox_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
            this.CmbInside.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbBox_TextChanged(object sender, EventArgs e)
        {
            this.CmbInside.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            // Every edit is folded to half-width before it stays in the box; readers trim it, so a
            // space typed between words stays. Replacing the text does not keep the caret where
            // the user typed, so the next line moves it to the end.
            this.CmbInside.Text = this.ToDBC(this.CmbInside.Text);
            this.CmbInside.Select(this.Text.Length, 0);
        }

        public void Focus()
        {
            CmbInside.Select();
        }
        #endregion

        /// <summary>
        /// 改变自己的大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Height = 38;
            CmbInside.Location = new System.Drawing.Point(3, 5);
            // Width and height follow the white panel, with 6 pixels taken from the width and 10
            // from the height. Height is first pinned to 38, so the inner height works out from
            // that fixed size.
            CmbInside.Width = this.PnlWhiteBG.Width - 6;
            CmbInside.Height = this.PnlWhiteBG.Height - 10;
        }


        private void CmbInside_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event is raised only when something has subscribed; with no handlers attached it
            // is skipped.
            if (UserCmbSelectedIndexChanged != null)
            {
                UserCmbSelectedIndexChanged(sender, new EventArgs());
            }
        }

        //转化函数
        private string ToDBC(string sInputStr)
        {
            // Converts full-width characters to half-width ones. U+3000, the ideographic space
            // (12288), becomes an ASCII space. Characters 65281 to 65374 are shifted down by 65248
            // into ASCII 33 to 126; for example 'Ａ' (65313) becomes 'A' (65). All other characters
            // are kept as they are.
            char[] arr = sInputStr.ToCharArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i] == 12288)
                {
                    arr[i] = ' ';
                    continue;
                }
                // The bounds are exclusive, so 65280 and 65375 are left alone. Only the full-width
                // copies of printable ASCII are shifted.
                if (arr[i] > 65280 && arr[i] < 65375)
                    arr[i] = (char)(arr[i] - 65248);

            }
            return new string(arr);
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlBorder;
        private System.Windows.Forms.Panel PnlWhiteBG;
        private System.Windows.Forms.ComboBox CmbInside;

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
            this.CmbInside = new System.Windows.Forms.ComboBox();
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
            this.PnlWhiteBG.Controls.Add(this.CmbInside);
            this.PnlWhiteBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlWhiteBG.Location = new System.Drawing.Point(1, 1);
            this.PnlWhiteBG.Name = "PnlWhiteBG";
            this.PnlWhiteBG.Size = new System.Drawing.Size(216, 34);
            this.PnlWhiteBG.TabIndex = 0;
            // 
            // CmbInside
            // 
            this.CmbInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbInside.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbInside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbInside.FormattingEnabled = true;
            this.CmbInside.Location = new System.Drawing.Point(0, 0);
            this.CmbInside.Name = "CmbInside";
            this.CmbInside.Size = new System.Drawing.Size(216, 33);
            this.CmbInside.TabIndex = 2;
            // 
            // nComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PnlBorder);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nComboBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(220, 38);
            this.PnlBorder.ResumeLayout(false);
            this.PnlWhiteBG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
