using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrataLia.COL;

namespace LanmeLor
{
    /// <summary>
    /// Process-wide state: the logged-in user, the login token, the local file names and the
    /// paging figures the screens share.
    /// </summary>
    public class UserData
    {
        public static string g_sAppName = "快单货运电脑版";
        /// <summary>
        /// The version the start-up update check compares with the server's.
        /// </summary>
        public static string g_sEdition = "1.0.0.0";

        public static ColCurUserInfo mUserInfo = new ColCurUserInfo();
        public static string USER_TOKEN = "";
        public static string USER_MACHINE = "";

        /// <summary>
        /// Province codes the user may pick, by "GoodsGo", "GoodsTo", "TruckGo", "TruckTo".
        /// </summary>
        public static Dictionary<string, List<string>> idcUserProv = new Dictionary<string, List<string>>();

        // Folders end with a separator: the file names are appended to them.
        public static string strAppPath = Application.StartupPath + "\\";
        public static string strMyDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\KuaiDanFile\\";
        public static string strCurPath = strAppPath;
        public static string sFileUserToken = "UserToken.dat";
        public static string sFileUserSet = "UserSet.dat";

        public static string sGoodsType = "";
        public static string sTruckType = "";

        // The goods plaza's region filter ("0" = all) and the id window of the rows it shows.
        public static string sGoodsCurGoId = "0";
        public static string sGoodsCurToId = "0";
        public static int iGoodsMaxId = 0;
        public static int iGoodsMinId = 0;
        public static int iPageCount = 20;
        public static int iRefreshCount = 20;
        /// <summary>
        /// Seconds between two refreshes of the goods plaza.
        /// </summary>
        public static int iRefreshTimeMax = 30;

        /// <summary>
        /// The member names are the status texts the insurance records show.
        /// </summary>
        public enum InsuranceStatus
        {
            待支付 = 0,
            已支付 = 1,
            已投保 = 2,
            已取消 = 3
        }
    }
}
