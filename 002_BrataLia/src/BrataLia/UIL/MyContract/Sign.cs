/*
 * A singleton panel where 乙方 reads the contract 甲方 wrote, adds a remark and signs it.
 * LoadDataByObj must store the contract and the writer first; each read of Instance renders them
 * with Detail's shared formatters, so the terms read exactly as in Detail, and clears the remark
 * box. The sign button sets Action and the 乙方 remark on the same contract object, then sends it
 * with cmdContractSign.
 */
namespace BrataLia.UIL.MyContract
{
    using COL;
    using LanmeLor;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Singleton panel where 乙方 reads the contract 甲方 wrote, adds a remark and signs it.
    /// </summary>
    public class Sign : UserControl
    {
        private static Sign instance;
        private ColContract mColContract;
        private ColUserInfo mColUserInfo;
        private Label lbPartyA;
        private Label lbContract;
        private BrataLia.UIL.UserControls.nTextBox txtDescription2;
        private Panel panel1;
        private Button btnSend;

        private Sign()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Must run before Instance. mColUserInfo is the writer (甲方).
        /// </summary>
        public static void LoadDataByObj(ColContract mColContract, ColUserInfo mColUserInfo)
        {
            if (instance == null)
            {
                instance = new Sign();
            }
            // Both values are stored before the null check, so a failing call leaves the singleton
            // holding null and Instance then throws.
            instance.mColContract = mColContract;
            instance.mColUserInfo = mColUserInfo;
            if (instance.mColContract == null || instance.mColUserInfo == null)
            {
                throw new Exception("对不起，你选择的合同对象不存在。");
            }
        }

        /// <summary>
        /// Every read shows the contract handed to LoadDataByObj and empties the remark.
        /// </summary>
        public static Sign Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Sign();
                }
                if (instance.mColContract == null)
                {
                    throw new Exception("对不起，你选择的合同对象不存在，创建对象之前，必须先执行LoadDataByObj操作。");
                }
                instance.lbPartyA.Text = Detail.lgUserText("甲方", instance.mColUserInfo);
                instance.lbContract.Text = Detail.lgContractText(instance.mColContract);
                // Emptying the remark on every read stops text typed for one contract from being
                // sent with the next.
                instance.txtDescription2.Text = "";
                return instance;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                this.mColContract.Action = "sign";
                // The contract object is changed before the call, so after a failure it already
                // carries the sign action and remark.
                this.mColContract.Contract_description2 = this.txtDescription2.Text.Trim();
                if (BLLhuoyunHttps.cmdContractSign(this.mColContract) != null)
                {
                    MessageBox.Show("签合同成功");
                    // A non-null reply counts as signed; the host form closes with OK after the
                    // message.
                    frmContract.lgCloseFrmOK();
                }
                else
                {
                    MessageBox.Show("签合同不成功");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// The terms label is 290 pixels high so the remark box at y 350 sits below it and above
        /// the bottom button bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPartyA = Detail.lgNewLabel("lbPartyA", 20, 12, 30);
            this.lbContract = Detail.lgNewLabel("lbContract", 20, 52, 290);
            this.txtDescription2 = new BrataLia.UIL.UserControls.nTextBox();
            this.txtDescription2.BackColor = Color.White;
            this.txtDescription2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtDescription2.Location = new Point(20, 350);
            this.txtDescription2.Multiline = true;
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.Padding = new Padding(1);
            this.txtDescription2.Size = new Size(710, 76);
            this.txtDescription2.WaterText = "乙方备注";
            this.btnSend = new Button();
            this.btnSend.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(305, 9);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.Text = "签合同";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panel1 = new Panel();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(750, 62);
            base.SuspendLayout();
            base.Controls.Add(this.lbPartyA);
            base.Controls.Add(this.lbContract);
            base.Controls.Add(this.txtDescription2);
            base.Controls.Add(this.panel1);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Sign";
            base.Size = new Size(750, 530);
            base.ResumeLayout(false);
        }
    }
}
