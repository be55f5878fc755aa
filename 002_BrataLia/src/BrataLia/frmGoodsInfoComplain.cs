/*
 * Sends one complaint about a goods or truck listing. btnSend_Click checks that a type is chosen
 * and some content is typed. It then passes the type's list index, the content, the description
 * and both ids to BLLhuoyunHttps.cmdComplain. The form closes with OK only when that call returns
 * something.
 */
namespace BrataLia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using LanmeLor;

    /// <summary>
    /// 投诉举报: a complaint against one goods (sGoodsId, sTruckId "") or one truck (sGoodsId "",
    /// sTruckId), opened from the two detail forms.
    /// </summary>
    public class frmGoodsInfoComplain : Form
    {
        public string sGoodsId { get; set; }
        public string sTruckId { get; set; }

        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cmbType;
        private TextBox txtContent;
        private TextBox txtDescription;
        private Button btnSend;

        public frmGoodsInfoComplain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The type sent is the list index, as cmdComplain numbers them (0 不支付 … 4 其他);
        /// settings_sub_ids is "1" for a goods and "2" for a truck.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择投诉类型");
                    return;
                }
                if (txtContent.Text.Trim().Length == 0)
                {
                    MessageBox.Show("请输入投诉内容");
                    txtContent.Focus();
                    return;
                }
                // sGoodsId decides the kind: any non-empty goods id sends "1", an empty one sends
                // "2". Both ids are sent as they stand, so the caller sets both, one of them to
                // "".
                Object obj = BLLhuoyunHttps.cmdComplain(cmbType.SelectedIndex.ToString(), txtContent.Text.Trim(), txtDescription.Text.Trim(),
                                                        sGoodsId.Length > 0 ? "1" : "2", sGoodsId, sTruckId);
                // A null result is the only failure signal. The form then stays open with its
                // input intact, so the user can send again.
                if (obj != null)
                {
                    MessageBox.Show("投诉提交成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("投诉不成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            Font font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmbType = new ComboBox();
            this.txtContent = new TextBox();
            this.txtDescription = new TextBox();
            this.btnSend = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 24);
            this.label1.Text = "投诉类型";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 72);
            this.label2.Text = "投诉内容";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 120);
            this.label3.Text = "详细描述";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "不支付", "拖延", "付款少", "骚扰", "其他" });
            this.cmbType.Location = new Point(110, 20);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(160, 29);
            this.txtContent.Location = new Point(110, 68);
            this.txtContent.MaxLength = 50;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(330, 29);
            this.txtDescription.Location = new Point(110, 116);
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(330, 120);
            this.btnSend.Location = new Point(180, 256);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(120, 40);
            this.btnSend.Text = "提交投诉";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ClientSize = new Size(470, 316);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSend);
            this.Font = font;
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "投诉举报";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
