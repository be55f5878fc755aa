namespace BrataLia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// What the login offers when sending the code fails: registering happens in the mobile app,
    /// so this tells the user how to get it.
    /// </summary>
    public class frmLoginRegLoad : Form
    {
        public frmLoginRegLoad()
        {
            Label lbInfo = new Label();
            Button btnOK = new Button();
            lbInfo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbInfo.Location = new Point(20, 20);
            lbInfo.Size = new Size(380, 110);
            lbInfo.Text = "注册请使用手机版：\n\n1、用手机下载并安装快单手机版；\n2、在手机版中用你的手机号码注册并通过认证；\n3、注册完毕后，用同一手机号码登录电脑版。";
            btnOK.Location = new Point(160, 140);
            btnOK.Size = new Size(100, 30);
            btnOK.Text = "知道了";
            btnOK.DialogResult = DialogResult.OK;
            base.AcceptButton = btnOK;
            base.ClientSize = new Size(420, 185);
            base.Controls.Add(lbInfo);
            base.Controls.Add(btnOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "注册";
        }
    }
}
