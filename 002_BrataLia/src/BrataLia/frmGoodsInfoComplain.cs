namespace BrataLia
{
    using System.Windows.Forms;

    // Placeholder: the real complaint dialog replaces this file.
    public class frmGoodsInfoComplain : Form
    {
        public string sGoodsId { get; set; }
        public string sTruckId { get; set; }
    }
}
