namespace BrataLia.UIL.MyContract
{
    using System.Windows.Forms;
    using BrataLia.COL;

    // Placeholder: the real step panel replaces this file.
    public class Create : UserControl
    {
        private static Create instance;
        public static void LoadDataByObj(bool bNew, ColContract mColContract, ColUserInfo mColUserInfo) { }
        public static Create Instance
        {
            get { return instance ?? (instance = new Create()); }
        }
    }
}
