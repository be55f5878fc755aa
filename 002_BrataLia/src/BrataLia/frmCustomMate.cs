/*
 * Hosts either the goods-matching or the truck-matching control in one shared window, chosen by
 * sOpenFrmName. A caller sets sOpenFrmName and sId on Instance before showing it; Shown passes sId
 * and the saved total string into the chosen control's statics and adds that control's Instance to
 * the panel. On close, the controls' static totals are copied back into sGoodsAllNum and
 * sTruckAllNum, so the next show hands them back.
 */
namespace BrataLia
{
    using CSharpWin;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCustomMate : SkinForm
    {
        private IContainer components = null;
        private static frmCustomMate instance;
        private Panel pnMiddle;

        private frmCustomMate()
        {
            this.InitializeComponent();
        }

        private void frmCustomMate_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Both controls' values are read whichever one was shown; a null static keeps the
                // previously saved value.
                if (UIL.MyCustom.MateGoods.sAllNum != null)
                {
                    this.sGoodsAllNum = UIL.MyCustom.MateGoods.sAllNum;
                }
                if (UIL.MyCustom.MateTruck.sAllNum != null)
                {
                    this.sTruckAllNum = UIL.MyCustom.MateTruck.sAllNum;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void frmCustomMate_Shown(object sender, EventArgs e)
        {
            try
            {
                // Only "goods" and "truck" are handled; any other value leaves the title and the
                // panel as they were.
                switch (this.sOpenFrmName)
                {
                    case "goods":
                        instance.Text = "匹配的车源信息";
                        // Clearing first keeps just one matching control in the panel.
                        instance.pnMiddle.Controls.Clear();
                        UIL.MyCustom.MateGoods.sGoodsId = this.sId;
                        UIL.MyCustom.MateGoods.sAllNum = this.sGoodsAllNum;
                        instance.pnMiddle.Controls.Add(UIL.MyCustom.MateGoods.Instance);
                        break;
                    case "truck":
                        instance.Text = "匹配的货源信息";
                        instance.pnMiddle.Controls.Clear();
                        UIL.MyCustom.MateTruck.sTruckId = this.sId;
                        UIL.MyCustom.MateTruck.sAllNum = this.sTruckAllNum;
                        instance.pnMiddle.Controls.Add(UIL.MyCustom.MateTruck.Instance);
                        break;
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
            this.pnMiddle = new Panel();
            base.SuspendLayout();
            this.pnMiddle.BackColor = Color.FromArgb(249, 249, 249);
            this.pnMiddle.Dock = DockStyle.Fill;
            this.pnMiddle.Location = new Point(3, 38);
            this.pnMiddle.Name = "pnMiddle";
            this.pnMiddle.Size = new Size(868, 565);
            this.pnMiddle.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(874, 606);
            base.Controls.Add(this.pnMiddle);
            this.ForeColor = Color.Black;
            base.MaximizeBox = false;
            this.MaximumSize = new Size(874, 606);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(804, 606);
            base.Name = "frmCustomMate";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "匹配信息";
            base.Shown += new EventHandler(this.frmCustomMate_Shown);
            base.FormClosed += new FormClosedEventHandler(this.frmCustomMate_FormClosed);
            base.ResumeLayout(false);
        }

        public string sGoodsAllNum { get; set; }

        public string sId { get; set; }

        /// <summary>
        /// Lazily creates the one shared form; the sId and sOpenFrmName values set on it persist
        /// between shows.
        /// </summary>
        public static frmCustomMate Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new frmCustomMate();
                }
                return instance;
            }
        }

        public string sOpenFrmName { get; set; }

        public string sTruckAllNum { get; set; }
    }
}
