/*
 * Builds the main window: each item added by lgAddMenu runs its delegate on every click to fetch a
 * screen's shared Instance and shows it in the fill-docked content panel through lgShowControl.
 * The home screen is shown at start with its welcome message set first. The goods list and
 * publishing screens raise eRefreshUnreadExist, which lgRefreshUnreadExist handles by refreshing
 * the red notice at the right of the menu or by switching to the publishing screen on a chosen
 * tab.
 */
namespace BrataLia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using LanmeLor;

    /// <summary>
    /// The main window: one menu item a screen, and a content panel that shows one screen's
    /// Instance at a time.
    /// </summary>
    public class frmMain : Form
    {
        private ToolStrip tsMenu;
        private ToolStripLabel tslUnread;
        private Panel pnMain;

        public frmMain()
        {
            this.tsMenu = new ToolStrip();
            this.tslUnread = new ToolStripLabel();
            this.pnMain = new Panel();
            this.tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMenu.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tslUnread.Alignment = ToolStripItemAlignment.Right;
            this.tslUnread.ForeColor = Color.Red;
            this.pnMain.Dock = DockStyle.Fill;
            this.pnMain.BackColor = Color.FromArgb(249, 249, 249);
            base.ClientSize = new Size(856, 633 + 27);
            // The panel is added before the tool strip so the strip, docked last-added-first,
            // takes the top and the filled panel gets only the space below it.
            base.Controls.Add(this.pnMain);
            base.Controls.Add(this.tsMenu);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            // UserData.mUserInfo must already be set when the form is built, since the title reads
            // it.
            this.Text = UserData.g_sAppName + " " + UserData.g_sEdition + " - " + UserData.mUserInfo.Id_name + " " + UserData.mUserInfo.Mobile;

            this.lgAddMenu("首页", delegate { UIL.Main.Default.strShowMsg = "欢迎使用" + UserData.g_sAppName; return UIL.Main.Default.Instance; });
            this.lgAddMenu("货源广场", delegate { return UIL.GoodsPlaza.Default.Instance; });
            // Resetting the index on each click makes the menu always open the goods tab.
            this.lgAddMenu("发布信息", delegate { UIL.MySubmit.Default.iSelectIndex = 0; return this.lgGetMySubmit(); });
            // Removing the handler before adding it leaves at most one subscription on the screen,
            // however often the item is clicked.
            this.lgAddMenu("我的货源", delegate { UIL.MyCustom.DefaultList ctr = UIL.MyCustom.DefaultList.Instance; ctr.eRefreshUnreadExist -= this.lgRefreshUnreadExist; ctr.eRefreshUnreadExist += this.lgRefreshUnreadExist; return ctr; });
            this.lgAddMenu("我的合同", delegate { return UIL.MyContract.Default.Instance; });
            this.lgAddMenu("我的车库", delegate { return UIL.Garage.Default.Instance; });
            this.lgAddMenu("货运保险", delegate { return UIL.Insurance.Default.Instance; });
            this.lgAddMenu("常用工具", delegate { return UIL.MyTool.Default.Instance; });
            // Added after the menu items; its right alignment keeps the notice at the far end of
            // the strip.
            this.tsMenu.Items.Add(this.tslUnread);

            UIL.Main.Default.strShowMsg = "欢迎使用" + UserData.g_sAppName;
            this.lgShowControl(UIL.Main.Default.Instance);
        }

        private void lgAddMenu(string sText, Func<Control> getControl)
        {
            // getControl is called per click, not once, so a delegate's side effects such as the
            // message or tab reset run each time.
            this.tsMenu.Items.Add(sText, null, delegate { this.lgShowControl(getControl()); });
        }

        /// <summary>
        /// Clears the content panel, then adds the screen: a screen whose Parent is null drops
        /// the results of the work it had started.
        /// </summary>
        private void lgShowControl(Control ctr)
        {
            // Clear does not dispose the removed screen, so its shared Instance can be added back
            // on a later click.
            this.pnMain.Controls.Clear();
            this.pnMain.Controls.Add(ctr);
        }

        /// <summary>
        /// The publishing screen, subscribed once (its Instance is one object) to its requests.
        /// </summary>
        private UIL.MySubmit.Default lgGetMySubmit()
        {
            UIL.MySubmit.Default ctr = UIL.MySubmit.Default.Instance;
            ctr.eRefreshUnreadExist -= this.lgRefreshUnreadExist;
            ctr.eRefreshUnreadExist += this.lgRefreshUnreadExist;
            return ctr;
        }

        /// <summary>
        /// The screens' eRefreshUnreadExist requests: refresh the match notice, or open the
        /// publishing screen on the goods (0) or truck (1) tab.
        /// </summary>
        private void lgRefreshUnreadExist(object sender, EventArgs e, string sType)
        {
            try
            {
                // Any other request type is ignored.
                switch (sType)
                {
                    case "RefreshUnreadExist":
                        // An empty text hides the notice when no new match exists.
                        this.tslUnread.Text = BLLhuoyunHttps.cmdGetUnreadExist("unread") ? "有新的匹配信息" : "";
                        break;
                    case "LoadMySubmitGoods":
                        // The tab index is set before the screen is fetched and shown.
                        UIL.MySubmit.Default.iSelectIndex = 0;
                        this.lgShowControl(this.lgGetMySubmit());
                        break;
                    case "LoadMySubmitTruck":
                        UIL.MySubmit.Default.iSelectIndex = 1;
                        this.lgShowControl(this.lgGetMySubmit());
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
