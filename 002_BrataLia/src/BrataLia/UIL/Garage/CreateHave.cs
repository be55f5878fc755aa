namespace BrataLia.UIL.Garage
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class CreateHave : UserControl
    {
        private static CreateHave instance;
        public static bool boolUpd;
        public static string strUserId;
        public static string strMobile;
        public static CreateHave Instance
        {
            get { return instance ?? (instance = new CreateHave()); }
        }
    }
}
