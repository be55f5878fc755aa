/*
 * A singleton panel that asks the goods owner to write a contract for a load, showing the goods,
 * the loading time and the payment methods before sending. LoadDataByObj must store the contract
 * first; each read of Instance then rewrites the three detail labels from it. The send button
 * passes that contract unchanged to BLLhuoyunHttps.cmdContractRequest and closes the host form
 * with OK only on a non-null reply.
 */
namespace BrataLia.UIL.MyContract
{
    using COL;
    using LanmeLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Singleton panel that asks the goods owner to write a contract for this load ("urge"):
    /// shows what is being requested and sends it.
    /// </summary>
    public class Request : UserControl
    {
        private IContainer components = null;
        private static Request instance;
        private ColContract mColContract;
        private Panel panel1;
        private Button btnSend;
        private Label lbInfo;
        private Label lbGoods;
        private Label lbGoTime;
        private Label lbMethod;

        private Request()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Sends the request; only a reply from the server closes the host with OK.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // No field of the contract is changed before sending, unlike Create and Sign,
                // which set Action first.
                if (BLLhuoyunHttps.cmdContractRequest(this.mColContract) != null)
                {
                    frmContract.lgCloseFrmOK();
                }
                else
                {
                    MessageBox.Show("发送请求不成功");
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
            Font font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.panel1 = new Panel();
            this.btnSend = new Button();
            this.lbInfo = new Label();
            this.lbGoods = new Label();
            this.lbGoTime = new Label();
            this.lbMethod = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(750, 62);
            this.btnSend.Font = font;
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(305, 9);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.Text = "发送请求";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = font;
            this.lbInfo.ForeColor = Color.DimGray;
            this.lbInfo.Location = new Point(40, 16);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Text = "请求货主为你开单（写合同）：";
            this.lbGoods.AutoSize = true;
            this.lbGoods.Font = font;
            this.lbGoods.Location = new Point(60, 56);
            this.lbGoods.Name = "lbGoods";
            this.lbGoTime.AutoSize = true;
            this.lbGoTime.Font = font;
            this.lbGoTime.Location = new Point(60, 92);
            this.lbGoTime.Name = "lbGoTime";
            this.lbMethod.AutoSize = true;
            this.lbMethod.Font = font;
            this.lbMethod.Location = new Point(60, 128);
            this.lbMethod.Name = "lbMethod";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            base.Controls.Add(this.lbMethod);
            base.Controls.Add(this.lbGoTime);
            base.Controls.Add(this.lbGoods);
            base.Controls.Add(this.lbInfo);
            base.Controls.Add(this.panel1);
            this.ForeColor = Color.Black;
            base.Name = "Request";
            base.Size = new Size(750, 260);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Must run before Instance, which throws while the contract is null.
        /// </summary>
        public static void LoadDataByObj(ColContract objContract)
        {
            if (instance == null)
            {
                instance = new Request();
            }
            // The contract is stored before the null check, so a null argument stays in the
            // singleton and Instance throws until a valid call replaces it.
            instance.mColContract = objContract;
            if (instance.mColContract == null)
            {
                throw new Exception("对不起，你选择的合同对象不存在。");
            }
        }

        /// <summary>
        /// Every read shows the contract given to LoadDataByObj.
        /// </summary>
        public static Request Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Request();
                }
                if (instance.mColContract == null)
                {
                    throw new Exception("对不起，你选择的合同对象不存在，创建对象之前，必须先执行LoadDataByObj操作。");
                }
                ColContract c = instance.mColContract;
                // Values go straight into string.Format without lgStr-style trimming; a null field
                // prints as empty.
                instance.lbGoods.Text = string.Format("货物：{0}  {1}方  {2}吨", c.Settings_sub_id, c.Volume, c.Load);
                // The raw Go_time is converted by ModuleBLL.ConvertDateStr rather than the '+'
                // replacement the other panels use.
                instance.lbGoTime.Text = "装货时间：" + ModuleBLL.ConvertDateStr(c.Go_time);
                instance.lbMethod.Text = string.Format("付款方式：{0}，{1}", c.T_method, c.A_method);
                return instance;
            }
        }
    }
}
