namespace BrataLia.UIL.Garage
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class CreateMsg : UserControl
    {
        private static CreateMsg instance;
        public static string strMobile;
        public static CreateMsg Instance
        {
            get { return instance ?? (instance = new CreateMsg()); }
        }
    }
}
