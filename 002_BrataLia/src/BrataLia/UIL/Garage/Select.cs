/*
 * Takes a driver's mobile, checks its format, and asks the platform about it synchronously on the
 * UI thread. The returned user id and the create flag choose the next step. frmContract loads that
 * step in place of this panel and receives the id and mobile.
 */
namespace BrataLia.UIL.Garage
{
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// First step of adding a truck: the driver's mobile. The platform's answer picks the next
    /// step in the same dialog: CreateMsg for a mobile it doesn't know, Create for a known driver
    /// without name and plate, CreateHave for a driver whose data it already has.
    /// </summary>
    public class Select : UserControl
    {
        private IContainer components = null;
        private static Select instance;
        private Panel panel1;
        private Button btnSend;
        private BrataLia.UIL.UserControls.nTextBox txtMobile;

        private Select()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Every read clears the mobile box.
        /// </summary>
        public static Select Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Select();
                }
                // Only the box is reset; the singleton keeps no other state between dialogs.
                instance.txtMobile.Text = "";
                return instance;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                string sMobile = this.txtMobile.Text.Trim();
                // Spaces around the number are trimmed before the check, and the trimmed text is
                // what gets sent.
                if (!LanmeLor.ModuleBLL.bCheckMobileStr(sMobile))
                {
                    MessageBox.Show("请输入正确的手机号码!");
                    this.txtMobile.Focus();
                    return;
                }
                // bCreate starts false, so if the call leaves it unchanged, a known driver goes to
                // CreateHave.
                Boolean bCreate = false;
                // user_id "0" is a mobile the platform doesn't know.
                string sUserId = BLLhuoyunHttps.cmdCheckGarageMobile(sMobile, ref bCreate);
                // The "0" test comes before the flag, so an unknown mobile goes to CreateMsg
                // whatever bCreate holds. A null id would throw here and be shown by the catch.
                if (sUserId.Equals("0"))
                {
                    frmContract.LoadGarageControl("CreateMsg", sUserId, sMobile);
                }
                else if (bCreate)
                {
                    frmContract.LoadGarageControl("Create", sUserId, sMobile);
                }
                else
                {
                    frmContract.LoadGarageControl("CreateHave", sUserId, sMobile);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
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
            this.btnSend = new Button();
            this.panel1 = new Panel();
            this.txtMobile = new BrataLia.UIL.UserControls.nTextBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btnSend.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(298, 68);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "下一步";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.txtMobile);
            this.panel1.Location = new Point(7, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(736, 123);
            this.panel1.TabIndex = 0;
            this.txtMobile.BackColor = Color.White;
            this.txtMobile.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtMobile.Location = new Point(164, 20);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Multiline = false;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Padding = new Padding(1);
            this.txtMobile.PasswordChar = '\0';
            this.txtMobile.ScrollBars = ScrollBars.None;
            this.txtMobile.Size = new Size(408, 38);
            this.txtMobile.TabIndex = 0;
            this.txtMobile.TextAlign = HorizontalAlignment.Left;
            this.txtMobile.WaterText = "请输入司机手机号码";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.panel1);
            this.ForeColor = Color.Black;
            base.Name = "Select";
            base.Size = new Size(750, 523);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
