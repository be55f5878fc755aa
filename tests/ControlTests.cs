/*
 * Checks the area picker's province, city and county cascade: the control is shown on a form, its
 * provinces are loaded, then each combo is chosen by display text and the resulting id and name
 * are read back.
 */
using System.Windows.Forms;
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
            // Every item is compared and SelectedIndex is set on each match, so with duplicate
            // texts the last one wins; no match leaves the selection unchanged.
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
    }
}
