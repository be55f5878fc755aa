/*
 * Puts the tool screen's shared instance on a new form and clicks its map button while a
 * FakeBrowser records what is opened. It then checks the address, disposes the fake, and clears
 * and closes the host.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MyToolTests
    {
        [Fact]
        public void ToolButtonOpensItsPageInTheRegisteredBrowser()
        {
            BrataLia.UIL.MyTool.Default scr = BrataLia.UIL.MyTool.Default.Instance;
            Form host = new Form();
            host.Controls.Add(scr);
            host.Show();
            Button btn = Ui.Find<Button>(scr, "btnHttpBDmap");
            using (FakeBrowser browser = new FakeBrowser())
            {
                btn.PerformClick();
                Assert.Equal("http://map.baidu.com/", browser.Opened());
            }
            host.Controls.Clear();
            host.Close();
        }
    }
}
