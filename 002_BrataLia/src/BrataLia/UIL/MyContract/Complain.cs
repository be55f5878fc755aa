namespace BrataLia.UIL.MyContract
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Complain : UserControl
    {
        private static Complain instance;
        public static string strContract_id;
        public static string strParty;
        public static Complain Instance
        {
            get { return instance ?? (instance = new Complain()); }
        }
    }
}
