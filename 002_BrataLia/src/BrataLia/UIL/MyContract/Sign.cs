namespace BrataLia.UIL.MyContract
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Sign : UserControl
    {
        private static Sign instance;
        public static void LoadDataByObj(ColContract mColContract, ColUserInfo mColUserInfo) { }
        public static Sign Instance
        {
            get { return instance ?? (instance = new Sign()); }
        }
    }
}
