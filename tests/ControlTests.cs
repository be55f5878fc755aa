using System;
using System.Windows.Forms;
using BrataLia.UIL;
using BrataLia.UIL.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>The rules of the shared controls that the screens rest on.</summary>
    public class ControlTests
    {
        private static Form Host(Control ctr)
        {
            Form frm = new Form();
            frm.Controls.Add(ctr);
            frm.Show();
            Ui.Pump(100);
            return frm;
        }

        private static void Choose(Control parent, string combo, string display)
        {
            ComboBox cmb = Ui.Find<ComboBox>(parent, combo);
            for (int i = 0; i < cmb.Items.Count; i++)
                if (cmb.Items[i].ToString() == display)
                    cmb.SelectedIndex = i;
        }

        [Fact]
        public void AreaCascadeEndsInTheCountyCode()
        {
            nCmbSelectArea area = new nCmbSelectArea();
            using (Host(area))
            {
                area.lgLoadProv();
                Choose(area, "CmbProv", "广东");
                Choose(area, "CmbCity", "广州");
                Choose(area, "CmbArea", "天河");
                Assert.Equal("440106", area.lgGetSelectId());
                Assert.Equal("天河", area.lgGetAreaName());
            }
        }

        [Fact]
        public void CitySelectorRaisesItsEventFromTheNamedBox()
        {
            nCmbSelectCity city = new nCmbSelectCity();
            using (Host(city))
            {
                city.lgLoadProv();
                string sender = null;
                city.UserCmbSelectedIndexChanged += (s, e) => sender = sender ?? ((Control)s).Name;
                Choose(city, "CmbProv", "湖南");
                Assert.NotNull(sender);
                sender = null;
                Choose(city, "CmbCity", "株洲");
                Assert.Equal("CmbCity", sender);
                Assert.Equal("430200", city.lgGetSelectId());
            }
        }

        [Fact]
        public void TextIsEmptyWhileTheCueShows()
        {
            nTextBox txt = new nTextBox();
            txt.WaterText = "请输入吨数";
            using (Host(txt))
            {
                Assert.Equal("", txt.Text);
                txt.Text = "12";
                Assert.Equal("12", txt.Text);
                txt.Text = "";
                Assert.Equal("", txt.Text);
            }
        }

        [Fact]
        public void ActionCellHitTestChoosesTheFirstOrSecondButton()
        {
            DataGridView dgv = new DataGridView();
            dgv.Size = new System.Drawing.Size(300, 200);
            dgv.AllowUserToAddRows = false;
            dgv.Columns.Add(new DataGridViewActionButtonColumn { Width = 100 });
            dgv.RowTemplate.Height = 70;
            dgv.Rows.Add("写合同ǀ已定车");
            using (Host(dgv))
            {
                Func<int, DataGridViewCellMouseEventArgs> press = y => new DataGridViewCellMouseEventArgs(0, 0, 50, y,
                    new MouseEventArgs(MouseButtons.Left, 1, 50, y, 0));
                int top = 70 / 4, bottom = 70 * 3 / 4;
                Assert.True(DataGridViewActionButtonCell.IsModifyButtonClick(dgv, press(top)));
                Assert.False(DataGridViewActionButtonCell.IsDeleteButtonClick(dgv, press(top)));
                Assert.True(DataGridViewActionButtonCell.IsDeleteButtonClick(dgv, press(bottom)));
                Assert.False(DataGridViewActionButtonCell.IsModifyButtonClick(dgv, press(bottom)));
            }
        }
    }
}
