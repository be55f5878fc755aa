namespace BrataLia.UIL.Garage
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Detail : UserControl
    {
        private static Detail instance;
        public static string strUserId;
        public static Detail Instance
        {
            get { return instance ?? (instance = new Detail()); }
        }
    }
}
