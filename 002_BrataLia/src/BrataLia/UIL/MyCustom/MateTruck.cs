using System.Collections.Generic;
using BrataLia.COL;

namespace BrataLia.UIL.MyCustom
{
    /// <summary>
    /// Singleton panel hosted by frmCustomMate: the goods matching one of my trucks. Set sTruckId
    /// and sAllNum before reading Instance; a double-click opens the goods' detail.
    /// </summary>
    public class MateTruck : MateList
    {
        private static MateTruck instance;

        /// <summary>
        /// Id of my truck whose matching goods are listed.
        /// </summary>
        public static string sTruckId;

        /// <summary>
        /// The truck's match counts "unreadǀreadǀattention", read again after each goods viewed;
        /// frmCustomMate hands it back to the list when it closes.
        /// </summary>
        public static string sAllNum { get; set; }

        /// <summary>
        /// Every read clears the grid and loads the matches of sTruckId again.
        /// </summary>
        public static MateTruck Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MateTruck();
                }
                instance.lwSelectMate();
                return instance;
            }
        }

        private MateTruck()
            : base("MateTruck", "Goods", "货源", "可装车时间")
        {
        }

        protected override List<ColGoodsList> cmdGetMate()
        {
            return LanmeLor.BLLhuoyunHttps.cmdGetMateTruck(sTruckId, "2", "99");
        }

        /// <summary>
        /// Opens the goods' detail with my truck as the linked truck, which marks the match seen;
        /// then reads my truck's counts again into sAllNum.
        /// </summary>
        protected override void lgShowDetail(string sGoodsId)
        {
            frmGoodsInfo.sGoodsId = sGoodsId;
            frmGoodsInfo.sTruckId = sTruckId;
            frmGoodsInfo.Instance.ShowDialog();

            ColTruckInfo cti = new ColTruckInfo();
            ColUserInfo cui = new ColUserInfo();
            if (LanmeLor.BLLhuoyunHttps.cmdGetTruckInfo(sTruckId, "-1", ref cti, ref cui))
            {
                sAllNum = string.Format("{0}ǀ{1}ǀ{2}", cti.Unread_num.Trim(), cti.Readed_num.Trim(), cti.Attention_num.Trim());
            }
        }
    }
}
