/*
 * Tells the user that the entered mobile is not yet known to the platform and offers a single next
 * button. Callers set strMobile before reading Instance. Clicking next asks frmContract to load
 * the Create step with user id "0" and that same mobile.
 */
namespace BrataLia.UIL.Garage
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adding a truck whose mobile the platform doesn't know yet: tells the user so, then goes on
    /// to the full Create step for that mobile (user id "0": the platform creates the driver).
    /// </summary>
    public class CreateMsg : UserControl
    {
        private IContainer components = null;
        private static CreateMsg instance;
        public static string strMobile;
        private Label lbMobile;
        private Label lbInfo;
        private Button btnNext;

        private CreateMsg()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Set strMobile before reading this; every read shows it again.
        /// </summary>
        public static CreateMsg Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CreateMsg();
                }
                // Rewritten on every read, so the one shared panel always shows the latest
                // strMobile.
                instance.lbMobile.Text = string.Format("手机号码：{0}", strMobile);
                return instance;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the static at click time, so it carries the mobile set before the last
                // Instance read.
                frmContract.LoadGarageControl("Create", "0", strMobile);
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
            this.lbMobile = new Label();
            this.lbInfo = new Label();
            this.btnNext = new Button();
            base.SuspendLayout();
            this.lbMobile.AutoSize = true;
            this.lbMobile.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbMobile.Location = new Point(164, 30);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.TabIndex = 0;
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbInfo.ForeColor = Color.DimGray;
            this.lbInfo.Location = new Point(164, 80);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = "这个号码还未注册快单，司机用快单才可获取定位。\n请填写司机和车辆资料，先加入你的车库。";
            this.btnNext.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnNext.ForeColor = Color.Black;
            this.btnNext.Location = new Point(298, 170);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(140, 44);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.btnNext);
            base.Controls.Add(this.lbInfo);
            base.Controls.Add(this.lbMobile);
            this.ForeColor = Color.Black;
            base.Name = "CreateMsg";
            base.Size = new Size(750, 523);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
