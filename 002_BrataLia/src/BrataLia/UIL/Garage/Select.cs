namespace BrataLia.UIL.Garage
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Select : UserControl
    {
        private static Select instance;
        public static Select Instance
        {
            get { return instance ?? (instance = new Select()); }
        }
    }
}
