namespace BrataLia.UIL.MyContract
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Request : UserControl
    {
        private static Request instance;
        public static void LoadDataByObj(ColContract mColContract) { }
        public static Request Instance
        {
            get { return instance ?? (instance = new Request()); }
        }
    }
}
