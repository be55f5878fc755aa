namespace BrataLia.UIL.Garage
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Create : UserControl
    {
        private static Create instance;
        public static bool boolUpd;
        public static string strUserId;
        public static string strMobile;
        public static Create Instance
        {
            get { return instance ?? (instance = new Create()); }
        }
    }
}
