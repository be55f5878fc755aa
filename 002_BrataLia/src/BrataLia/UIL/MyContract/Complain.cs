/*
 * Lets one party to a contract file a complaint against the other by ticking one of five types and
 * writing text. Reading Instance copies the static contract id and party into the panel and resets
 * the form. Submitting checks the choice and the id, sends them synchronously, and closes the
 * dialog with OK on success.
 */
namespace BrataLia.UIL.MyContract
{
    using BrataLia.UIL.UserControls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Singleton panel for a complaint about a signed contract: a complaint type and its text.
    /// </summary>
    public class Complain : UserControl
    {
        /// <summary>
        /// Callers set these statics before reading Instance. A contract ID of "0" is refused on
        /// submit.
        /// </summary>
        public static string strContract_id = "0";
        public static string strParty = "1";

        private static Complain instance;
        private string sContract_id;
        private string sParty;
        private Label labInfo;
        private ctrRadioButton[] arrType;
        private nTextBox txtContent;
        private Panel panel1;
        private Button btnSend;

        private Complain()
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;
        }

        public static Complain Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Complain();
                }
                // These values are copied on each read, so changing the statics later affects only
                // the next Instance read, not a panel already shown.
                instance.sContract_id = strContract_id;
                instance.sParty = strParty;
                foreach (ctrRadioButton rad in instance.arrType)
                {
                    rad.Checked = false;
                }
                instance.txtContent.Text = "";
                // Party "1" reads as 甲方 complaining about 乙方. Any other value, not just "2", gives
                // the reverse.
                instance.labInfo.Text = string.Format("我（{0}）对 {1} 的申诉", instance.sParty.Equals("1") ? "甲方" : "乙方", instance.sParty.Equals("1") ? "乙方" : "甲方");
                return instance;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The type sent is the index of the ticked radio: 0 不支付 1 拖延 2 付款少 3 骚扰 4 其他.
                int iType = Array.FindIndex(this.arrType, rad => rad.Checked);
                // FindIndex returns -1 when no radio is ticked, and the first ticked one's index
                // if more than one is ticked.
                if (iType < 0)
                {
                    MessageBox.Show("你没有选择申诉类型");
                    return;
                }
                if (this.sContract_id.Equals("0"))
                {
                    MessageBox.Show("合同ID为0，数据不合法");
                    return;
                }
                // Ticking 拖延 gives iType 1, so "1" and the caption "拖延" are sent. Empty complaint
                // text is not refused.
                bool isOk = LanmeLor.BLLhuoyunHttps.cmdSetComplain(iType.ToString(), this.txtContent.Text.Trim(), this.arrType[iType].Text, "", this.sContract_id);
                if (isOk)
                {
                    MessageBox.Show("申诉提交成功");
                    frmContract.lgCloseFrmOK();
                }
                else
                {
                    MessageBox.Show("申诉不成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.labInfo = new Label();
            this.labInfo.AutoSize = true;
            this.labInfo.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labInfo.ForeColor = Color.DimGray;
            this.labInfo.Location = new Point(148, 16);
            this.labInfo.Name = "labInfo";
            this.labInfo.Text = "我（乙方）对 甲方 的申诉";
            string[] arrText = new string[] { "不支付", "拖延", "付款少", "骚扰", "其他" };
            this.arrType = new ctrRadioButton[arrText.Length];
            for (int i = 0; i < arrText.Length; i++)
            {
                this.arrType[i] = new ctrRadioButton();
                this.arrType[i].AutoSize = true;
                this.arrType[i].Font = new Font("微软雅黑", 14.25f);
                this.arrType[i].Location = new Point(148 + i * 96, 60);
                this.arrType[i].Name = "radType" + i;
                this.arrType[i].Size = new Size(90, 29);
                this.arrType[i].Text = arrText[i];
                this.arrType[i].UseVisualStyleBackColor = true;
            }
            this.txtContent = new nTextBox();
            this.txtContent.BackColor = Color.White;
            this.txtContent.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtContent.Location = new Point(148, 108);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Padding = new Padding(1);
            this.txtContent.Size = new Size(560, 150);
            this.txtContent.WaterText = "请填写申诉内容";
            this.btnSend = new Button();
            this.btnSend.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSend.ForeColor = Color.Black;
            this.btnSend.Location = new Point(305, 9);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(140, 44);
            this.btnSend.Text = "提交申诉";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panel1 = new Panel();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(750, 62);
            base.SuspendLayout();
            base.Controls.Add(this.labInfo);
            base.Controls.AddRange(this.arrType);
            base.Controls.Add(this.txtContent);
            base.Controls.Add(this.panel1);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ForeColor = Color.Black;
            base.Name = "Complain";
            base.Size = new Size(750, 386);
            base.ResumeLayout(false);
        }
    }
}
