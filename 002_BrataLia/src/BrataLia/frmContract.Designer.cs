namespace BrataLia
{
    partial class frmContract
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnMiddle = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnMiddle
            // 
            this.pnMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiddle.Location = new System.Drawing.Point(3, 38);
            this.pnMiddle.Name = "pnMiddle";
            this.pnMiddle.Size = new System.Drawing.Size(752, 605);
            this.pnMiddle.TabIndex = 0;
            // 
            // frmContract
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(758, 646);
            this.Controls.Add(this.pnMiddle);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(758, 646);
            this.MinimizeBox = false;
            this.Name = "frmContract";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "写合同";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnMiddle;
    }
}
