using System.Collections.Generic;
using BrataLia.COL;

namespace BrataLia.UIL.MyCustom
{
    /// <summary>
    /// Singleton panel hosted by frmCustomMate: the trucks matching one of my goods. Set sGoodsId
    /// and sAllNum before reading Instance; a double-click opens the truck's detail.
    /// </summary>
    public class MateGoods : MateList
    {
        private static MateGoods instance;

        /// <summary>
        /// Id of my goods whose matching trucks are listed.
        /// </summary>
        public static string sGoodsId;

        /// <summary>
        /// The goods' match counts "unreadǀreadǀattention", read again after each truck viewed;
        /// frmCustomMate hands it back to the list when it closes.
        /// </summary>
        public static string sAllNum { get; set; }

        /// <summary>
        /// Every read clears the grid and loads the matches of sGoodsId again.
        /// </summary>
        public static MateGoods Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MateGoods();
                }
                instance.lwSelectMate();
                return instance;
            }
        }

        private MateGoods()
            : base("MateGoods", "Truck", "车源", "可装货时间")
        {
        }

        protected override List<ColGoodsList> cmdGetMate()
        {
            return LanmeLor.BLLhuoyunHttps.cmdGetMateGoods(sGoodsId, "2", "99");
        }

        /// <summary>
        /// Opens the truck's detail with my goods as the linked goods, which marks the match seen;
        /// then reads my goods' counts again into sAllNum.
        /// </summary>
        protected override void lgShowDetail(string sTruckId)
        {
            frmTruckInfo.sTruckId = sTruckId;
            frmTruckInfo.sGoodsId = sGoodsId;
            frmTruckInfo.Instance.ShowDialog();

            ColGoodsInfo cgi = new ColGoodsInfo();
            ColUserInfo cui = new ColUserInfo();
            if (LanmeLor.BLLhuoyunHttps.cmdGetGoodsInfo(sGoodsId, "-1", ref cgi, ref cui))
            {
                sAllNum = string.Format("{0}ǀ{1}ǀ{2}", cgi.Unread_num.Trim(), cgi.Readed_num.Trim(), cgi.Attention_num.Trim());
            }
        }
    }
}
