/*
 * Shows one shared message panel: a caller sets the static message text and then reads Instance,
 * which builds the control on first use and copies the trimmed text into its label on every read.
 */
namespace BrataLia.UIL.Main
{
    using BrataLia.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Default : UserControl
    {
        private IContainer components = null;
        private static Default instance;
        private static string sShowMsg;
        private Label LblMessage;
        private PictureBox PicTitle;
        private PictureBox PicLogo;

        /// <summary>
        /// Private, so only Instance creates it; Fill docking makes it fill whatever it is added
        /// to.
        /// </summary>
        private Default()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        private void lgShowMsg()
        {
            // strShowMsg must be set before Instance is read, since Trim on a null message throws.
            this.LblMessage.Text = sShowMsg.Trim();
            this.LblMessage.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LblMessage = new Label();
            this.PicTitle = new PictureBox();
            this.PicLogo = new PictureBox();
            ((ISupportInitialize) this.PicTitle).BeginInit();
            ((ISupportInitialize) this.PicLogo).BeginInit();
            base.SuspendLayout();
            this.LblMessage.AutoEllipsis = true;
            this.LblMessage.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.LblMessage.ForeColor = Color.Black;
            this.LblMessage.Location = new Point(192, 228);
            this.LblMessage.Margin = new Padding(0);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new Size(532, 76);
            this.LblMessage.TabIndex = 8;
            this.LblMessage.Text = "Message";
            this.PicTitle.Image = Resources.MessageInfo;
            this.PicTitle.Location = new Point(192, 176);
            this.PicTitle.Name = "PicTitle";
            this.PicTitle.Size = new Size(350, 42);
            this.PicTitle.TabIndex = 7;
            this.PicTitle.TabStop = false;
            this.PicLogo.Image = Resources.TipInfo;
            this.PicLogo.Location = new Point(84, 176);
            this.PicLogo.Name = "PicLogo";
            this.PicLogo.Size = new Size(100, 100);
            this.PicLogo.TabIndex = 6;
            this.PicLogo.TabStop = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.LblMessage);
            base.Controls.Add(this.PicTitle);
            base.Controls.Add(this.PicLogo);
            this.ForeColor = Color.Black;
            base.Name = "Default";
            base.Size = new Size(856, 633);
            ((ISupportInitialize) this.PicTitle).EndInit();
            ((ISupportInitialize) this.PicLogo).EndInit();
            base.ResumeLayout(false);
        }

        public static string strShowMsg
        {
            get
            {
                return sShowMsg;
            }
            set
            {
                sShowMsg = value;
            }
        }

        public static Default Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Default();
                }
                // Runs on every read, not just at creation, so a message set later still reaches
                // the reused label.
                instance.lgShowMsg();
                return instance;
            }
        }
    }
}
