/*
 * Runs a two-step phone login: the user enters a mobile number to request a verification code,
 * then enters that code to sign in. Both steps share one spot on the form: pnMobile and pnSMS
 * overlap, and pnMobile_VisibleChanged keeps exactly one of them showing. A successful code check
 * stores the returned user info in UserData and closes the modal form with OK. Two one-second
 * timers drive the resend countdown and the auto-hiding message label.
 */
namespace BrataLia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using COL;
    using LanmeLor;
    using Properties;

    public class frmLogin : CSharpWin.SkinForm
    {
        private Button btnLogin;
        private Button btnLoginSMS;
        private Button btnReSendSMS;
        private IContainer components;
        /// <summary>
        /// Seconds left before resending is allowed; timReSend_Tick counts it down and sets it back
        /// to 59 when it reaches 0, so the next countdown starts fresh.
        /// </summary>
        private int iReSend = 59;
        /// <summary>
        /// Ticks left before lbShowMsg hides; lgShowMsg sets it, and timShowMsg_Tick counts it down
        /// and sets it back to 1.
        /// </summary>
        private int iShowMsg = 1;
        private Label label1;
        private Label label2;
        private Label lbShowMsg;
        private Label lbSMS;
        private PictureBox pictureBox1;
        private Panel pnMobile;
        private Panel pnSMS;
        private Timer timReSend;
        private Timer timShowMsg;
        private BrataLia.UIL.ctrWaterTextBox txtMobile;
        private BrataLia.UIL.ctrWaterTextBox txtSMS;

        public frmLogin()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Bad numbers are rejected before any request is sent; the message shows at (148,
                // 184) for two ticks.
                if (!ModuleBLL.bCheckMobileStr(this.txtMobile.Text.Trim()))
                {
                    this.lgShowMsg(2, 148, 184, "请输入正确的手机号码!");
                    this.txtMobile.Focus();
                }
                else
                {
                    // Only a result of 1 moves on to the code step; any other return leaves the
                    // form unchanged and shows no message.
                    switch (BLLhuoyunHttps.cmdPostAuthCode(this.txtMobile.Text.Trim()))
                    {
                        case 1:
                            this.lbSMS.Text = string.Format("验证码已发送到：{0}，请查收并输入", this.txtMobile.Text.Trim());
                            this.btnReSendSMS.Enabled = false;
                            // Hiding the phone panel fires pnMobile_VisibleChanged, which shows
                            // the code panel in its place.
                            this.pnMobile.Visible = false;
                            this.txtSMS.Focus();
                            this.timReSend.Enabled = true;
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure from the request lands here and offers to open the registration
                // dialog; focus returns to the phone box whether or not it is opened.
                if (DialogResult.Yes == MessageBox.Show(exception.Message.Replace("'", "''") + "\n\n快单货运电脑版只开放给中介使用，若你未注册，请先使用手机下载快单手机版，注册完毕后再使用电脑版，是否要注册？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    using (frmLoginRegLoad frmReg = new frmLoginRegLoad())
                    {
                        frmReg.ShowDialog();
                    }
                }
                this.txtMobile.Focus();
            }
        }

        private void btnLoginSMS_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result leaves the form open with no message; only non-null user info is
                // stored and ends the dialog.
                ColCurUserInfo info = BLLhuoyunHttps.cmdPostCheckSMS(this.txtMobile.Text.Trim(), this.txtSMS.Text.Trim());
                if (info != null)
                {
                    UserData.mUserInfo = info;
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                this.lgShowMsg(3, 148, 184, exception.Message.Replace("'", "''"));
                this.txtSMS.Focus();
            }
        }

        private void btnReSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                // The notice is cleared first, so it stays blank if the send does not return 1.
                // The phone panel is already hidden at this step, so hiding it again does not fire
                // VisibleChanged.
                this.lbSMS.Text = "";
                switch (BLLhuoyunHttps.cmdPostAuthCode(this.txtMobile.Text.Trim()))
                {
                    case 1:
                        this.lbSMS.Text = string.Format("验证码已发送到：{0}，请查收并输入", this.txtMobile.Text.Trim());
                        this.btnReSendSMS.Enabled = false;
                        this.pnMobile.Visible = false;
                        this.txtSMS.Focus();
                        this.timReSend.Enabled = true;
                        break;
                }
            }
            catch (Exception exception)
            {
                if (DialogResult.Yes == MessageBox.Show(exception.Message.Replace("'", "''") + "\n\n快单货运电脑版只开放给中介使用，若你未注册，请先使用手机下载快单手机版，注册完毕后再使用电脑版，是否要注册？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    using (frmLoginRegLoad frmReg = new frmLoginRegLoad())
                    {
                        frmReg.ShowDialog();
                    }
                }
                this.txtMobile.Focus();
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

        private void frmLogin_Load(object sender, EventArgs e)
        {
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            this.lbShowMsg.Text = "";
            base.Text = UserData.g_sAppName + " " + UserData.g_sEdition + " （货主专用）";
            // Showing the phone panel fires pnMobile_VisibleChanged, which hides the code panel,
            // so the form opens on the phone step.
            this.pnMobile.Visible = true;
            this.txtMobile.Focus();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnLogin = new Button();
            this.timReSend = new Timer(this.components);
            this.lbShowMsg = new Label();
            this.timShowMsg = new Timer(this.components);
            this.pictureBox1 = new PictureBox();
            this.pnMobile = new Panel();
            this.txtMobile = new BrataLia.UIL.ctrWaterTextBox();
            this.label1 = new Label();
            this.pnSMS = new Panel();
            this.txtSMS = new BrataLia.UIL.ctrWaterTextBox();
            this.label2 = new Label();
            this.lbSMS = new Label();
            this.btnLoginSMS = new Button();
            this.btnReSendSMS = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.pnMobile.SuspendLayout();
            this.pnSMS.SuspendLayout();
            base.SuspendLayout();
            this.btnLogin.Font = new Font("微软雅黑", 12f);
            this.btnLogin.ForeColor = Color.Black;
            this.btnLogin.Location = new Point(138, 84);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(188, 40);
            this.btnLogin.TabIndex = 7;
            this.btnLogin.Text = "登  录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.timReSend.Interval = 1000;
            this.timReSend.Tick += new EventHandler(this.timReSend_Tick);
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.BackColor = Color.Black;
            this.lbShowMsg.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbShowMsg.ForeColor = Color.White;
            this.lbShowMsg.Location = new Point(148, 184);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.Size = new Size(153, 20);
            this.lbShowMsg.TabIndex = 0;
            this.lbShowMsg.Text = "请输入正确的手机号码!";
            this.lbShowMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lbShowMsg.Visible = false;
            this.timShowMsg.Interval = 1000;
            this.timShowMsg.Tick += new EventHandler(this.timShowMsg_Tick);
            this.pictureBox1.Image = Resources.logon_bg;
            this.pictureBox1.Location = new Point(2, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(474, 158);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pnMobile.Controls.Add(this.txtMobile);
            this.pnMobile.Controls.Add(this.label1);
            this.pnMobile.Controls.Add(this.btnLogin);
            this.pnMobile.Location = new Point(8, 200);
            this.pnMobile.Name = "pnMobile";
            this.pnMobile.Size = new Size(464, 136);
            this.pnMobile.TabIndex = 12;
            this.pnMobile.Visible = false;
            this.pnMobile.VisibleChanged += new EventHandler(this.pnMobile_VisibleChanged);
            this.txtMobile.Font = new Font("微软雅黑", 12f);
            this.txtMobile.ForeColor = Color.Black;
            this.txtMobile.Location = new Point(140, 36);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(184, 29);
            this.txtMobile.TabIndex = 8;
            this.txtMobile.WaterText = "请输入手机号码";
            this.label1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(48, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(86, 28);
            this.label1.TabIndex = 9;
            this.label1.Text = "手机号";
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.pnSMS.Controls.Add(this.txtSMS);
            this.pnSMS.Controls.Add(this.label2);
            this.pnSMS.Controls.Add(this.lbSMS);
            this.pnSMS.Controls.Add(this.btnLoginSMS);
            this.pnSMS.Controls.Add(this.btnReSendSMS);
            this.pnSMS.Location = new Point(8, 200);
            this.pnSMS.Name = "pnSMS";
            this.pnSMS.Size = new Size(464, 136);
            this.pnSMS.TabIndex = 13;
            this.pnSMS.Visible = false;
            this.txtSMS.Font = new Font("微软雅黑", 12f);
            this.txtSMS.ForeColor = Color.Black;
            this.txtSMS.Location = new Point(140, 36);
            this.txtSMS.MaxLength = 11;
            this.txtSMS.Name = "txtSMS";
            this.txtSMS.Size = new Size(88, 29);
            this.txtSMS.TabIndex = 11;
            this.txtSMS.WaterText = "输入验证码";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(83, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "验证码";
            this.lbSMS.AutoSize = true;
            this.lbSMS.BackColor = SystemColors.Control;
            this.lbSMS.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbSMS.ForeColor = Color.Black;
            this.lbSMS.Location = new Point(88, 4);
            this.lbSMS.Name = "lbSMS";
            this.lbSMS.Size = new Size(33, 20);
            this.lbSMS.TabIndex = 10;
            this.lbSMS.Text = "      ";
            this.lbSMS.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLoginSMS.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnLoginSMS.Location = new Point(138, 84);
            this.btnLoginSMS.Name = "btnLoginSMS";
            this.btnLoginSMS.Size = new Size(188, 40);
            this.btnLoginSMS.TabIndex = 9;
            this.btnLoginSMS.Text = "提  交";
            this.btnLoginSMS.UseVisualStyleBackColor = true;
            this.btnLoginSMS.Click += new EventHandler(this.btnLoginSMS_Click);
            this.btnReSendSMS.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnReSendSMS.Location = new Point(232, 36);
            this.btnReSendSMS.Name = "btnReSendSMS";
            this.btnReSendSMS.Size = new Size(92, 32);
            this.btnReSendSMS.TabIndex = 8;
            this.btnReSendSMS.Text = "59秒后重发";
            this.btnReSendSMS.UseVisualStyleBackColor = true;
            this.btnReSendSMS.Click += new EventHandler(this.btnReSendSMS_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(478, 342);
            base.Controls.Add(this.lbShowMsg);
            base.Controls.Add(this.pnMobile);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.pnSMS);
            base.MaximizeBox = false;
            this.MaximumSize = new Size(478, 342);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(478, 342);
            base.Name = "frmLogin";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "快单货运电脑版（货主专用）";
            base.Load += new EventHandler(this.frmLogin_Load);
            base.Shown += new EventHandler(this.frmLogin_Shown);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.pnMobile.ResumeLayout(false);
            this.pnMobile.PerformLayout();
            this.pnSMS.ResumeLayout(false);
            this.pnSMS.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Moves the shared message label, shows it, and starts timShowMsg; iSecond is how many
        /// one-second ticks pass before it hides.
        /// </summary>
        private void lgShowMsg(int iSecond, int iLabX, int iLabY, string sMsg)
        {
            try
            {
                this.iShowMsg = iSecond;
                this.lbShowMsg.Location = new Point(iLabX, iLabY);
                this.lbShowMsg.Text = sMsg;
                this.lbShowMsg.Visible = true;
                this.timShowMsg.Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void pnMobile_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the two overlapping panels mutually exclusive.
            this.pnSMS.Visible = !this.pnMobile.Visible;
        }

        private void timReSend_Tick(object sender, EventArgs e)
        {
            try
            {
                // The text is set before the decrement, so the first tick shows 59 and the 59th
                // shows 1. That same tick drops the count to 0, replaces the text, re-enables the
                // button and stops the timer.
                this.btnReSendSMS.Text = string.Format("{0}秒后重发", this.iReSend.ToString());
                this.iReSend--;
                if (this.iReSend == 0)
                {
                    this.btnReSendSMS.Text = "获取验证码";
                    this.btnReSendSMS.Enabled = true;
                    this.timReSend.Enabled = false;
                    this.iReSend = 59;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void timShowMsg_Tick(object sender, EventArgs e)
        {
            try
            {
                // With iSecond 2, the first tick leaves 1 and the second reaches 0, so the message
                // stays up about two seconds.
                this.iShowMsg--;
                if (this.iShowMsg == 0)
                {
                    this.lbShowMsg.Text = "";
                    this.lbShowMsg.Visible = false;
                    this.timShowMsg.Enabled = false;
                    this.iShowMsg = 1;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}
