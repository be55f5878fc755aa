using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia
{
    /// <summary>
    /// 提示信息窗口
    /// </summary>
    /// <remarks>
    /// A small modal box for a message. With bOkOnly it tells the user something and has one
    /// 确定 button; otherwise it asks a question with 是 and 否, and ShowDialog() returns
    /// DialogResult.OK for 是 and DialogResult.Cancel for 否 or for closing the box. The message
    /// may hold "\n" line breaks; the box grows to fit it.
    /// </remarks>
    public class frmShowMsg : Form
    {
        /// <summary>
        /// Width of the message area; the message wraps inside it.
        /// </summary>
        private const int iTextWidth = 300;

        private PictureBox picIcon;
        private Label lbMessage;
        private Panel pnBottom;
        private Button btnYes;
        private Button btnNo;

        /// <summary>
        /// 提示信息窗口
        /// </summary>
        /// <param name="sMsg">提示内容</param>
        /// <param name="bOkOnly">true：只有“确定”按钮；false：“是/否”询问，“是”返回 OK</param>
        public frmShowMsg(string sMsg, bool bOkOnly)
        {
            InitializeComponent(sMsg ?? "", bOkOnly);
        }

        private void InitializeComponent(string sMsg, bool bOkOnly)
        {
            this.SuspendLayout();
            Font oFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

            // 
            // picIcon
            // 
            this.picIcon = new PictureBox();
            this.picIcon.Location = new Point(24, 24);
            this.picIcon.Size = new Size(32, 32);
            this.picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picIcon.Image = (bOkOnly ? SystemIcons.Information : SystemIcons.Question).ToBitmap();
            this.picIcon.Name = "picIcon";
            this.picIcon.TabStop = false;
            // 
            // lbMessage
            // 
            this.lbMessage = new Label();
            this.lbMessage.Font = oFont;
            this.lbMessage.ForeColor = Color.Black;
            this.lbMessage.Location = new Point(72, 24);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.UseMnemonic = false;
            this.lbMessage.Text = sMsg;
            // The label is as tall as the wrapped message, and never shorter than the icon.
            Size szText = TextRenderer.MeasureText(sMsg.Length == 0 ? " " : sMsg, oFont,
                new Size(iTextWidth, int.MaxValue), TextFormatFlags.WordBreak);
            int iTextHeight = Math.Max(szText.Height + 4, 32);
            this.lbMessage.Size = new Size(iTextWidth, iTextHeight);
            this.lbMessage.TextAlign = iTextHeight > 36 ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
            // 
            // btnYes
            // 
            this.btnYes = new Button();
            this.btnYes.Font = oFont;
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(90, 34);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = bOkOnly ? "确定" : "是";
            this.btnYes.DialogResult = DialogResult.OK;
            this.btnYes.FlatStyle = FlatStyle.Flat;
            this.btnYes.BackColor = Color.FromArgb(87, 152, 43);
            this.btnYes.ForeColor = Color.White;
            this.btnYes.FlatAppearance.BorderColor = Color.FromArgb(87, 152, 43);
            this.btnYes.UseVisualStyleBackColor = false;
            // 
            // btnNo
            // 
            this.btnNo = new Button();
            this.btnNo.Font = oFont;
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(90, 34);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "否";
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.FlatStyle = FlatStyle.Flat;
            this.btnNo.BackColor = Color.White;
            this.btnNo.ForeColor = Color.FromArgb(51, 102, 0);
            this.btnNo.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = !bOkOnly;
            // 
            // pnBottom
            // 
            this.pnBottom = new Panel();
            this.pnBottom.BackColor = Color.FromArgb(240, 240, 240);
            this.pnBottom.Dock = DockStyle.Bottom;
            this.pnBottom.Height = 56;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Controls.Add(this.btnYes);
            this.pnBottom.Controls.Add(this.btnNo);

            int iClientWidth = 72 + iTextWidth + 24;
            int iClientHeight = 24 + iTextHeight + 24 + this.pnBottom.Height;
            // The buttons sit at the right of the bottom strip, 是 before 否.
            if (bOkOnly)
            {
                this.btnYes.Location = new Point(iClientWidth - 24 - 90, 11);
            }
            else
            {
                this.btnNo.Location = new Point(iClientWidth - 24 - 90, 11);
                this.btnYes.Location = new Point(iClientWidth - 24 - 90 - 12 - 90, 11);
            }
            // 
            // frmShowMsg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(iClientWidth, iClientHeight);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.pnBottom);
            this.Font = oFont;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = bOkOnly ? "提示" : "确认";
            this.AcceptButton = this.btnYes;
            // Closing the box or pressing Esc is 否 for a question and 确定 for a message.
            this.CancelButton = bOkOnly ? this.btnYes : this.btnNo;
            this.ResumeLayout(false);
        }
    }
}
