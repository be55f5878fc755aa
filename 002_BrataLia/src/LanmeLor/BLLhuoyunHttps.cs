/*
 * Wraps each call to a freight server in a static method. Each method builds a string-to-string
 * parameter dictionary and hands it, with a relative path, to AComLinkHttps as a GET (with or
 * without parameters), a POST or a PUT. The JToken that comes back is turned into a DataSet row,
 * Col* model objects, lists of them, or a bool. The private Read*Data helpers at the end copy JSON
 * fields onto those models and give any missing field an empty string, so every public reader
 * depends on their mapping. Shared state changes in two places: the SMS check writes
 * UserData.USER_TOKEN and saves it against the machine ID, and the province fetch refills
 * UserData.idcUserProv. A missing reply usually becomes null or false, an empty JSON array becomes
 * an empty list, and any exception is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using BrataLia.COL;

namespace LanmeLor
{
    /// <summary>
    /// Declares no fields of its own. The only state its methods change lives in UserData and in
    /// the file written through clsSynFile, so apart from reading those shared values after login,
    /// the methods can be called independently of one another.
    /// </summary>
    public class BLLhuoyunHttps
    {

        #region Common
        /// <summary>
        /// Fetches the PC version record from /version/pc and returns it as a one-row DataSet built
        /// by CreatTable, which a form can bind to directly. It returns null when no usable reply
        /// arrives. Otherwise the single table holds exactly one row with the string columns
        /// force_update, version, url and remark.
        /// </summary>
        public static DataSet cmdGetNewVersionInfo()
        {
            DataSet mDataSet = null;
            DataRow mDataRow = null;
            JToken mJToken = null;

            try
            {
                //02. 服务器
                mJToken = AComLinkHttps.oGetDataByParm("/version/pc", null) as JToken;
                // The as cast turns both a null reply and a reply that is not a JToken into null,
                // so in either case the caller gets null rather than an empty DataSet.
                if (mJToken == null)
                    return null;

                //设置字段格式
                mDataSet = CreatTable();

                // NewRow takes its schema from the table CreatTable made, so the column names used
                // in the next lines must match the ones added there; a name that is not a column
                // throws ArgumentException.
                mDataRow = mDataSet.Tables[0].NewRow();
                // All four keys must be present in the reply. Indexing a missing key yields null
                // and the ToString call on it throws; the catch rethrows that rather than
                // returning a partially filled row.
                mDataRow["force_update"] = mJToken["force_update"].ToString();
                mDataRow["version"] = mJToken["version"].ToString();
                mDataRow["url"] = mJToken["url"].ToString();
                // The server text carries line breaks as the two characters backslash and n.
                // Replace turns each such pair into a real newline, so a remark sent as a,
                // backslash, n, b is displayed as a and b on two lines.
                mDataRow["remark"] = mJToken["remark"].ToString().Replace("\\n", "\n");
                // The row is added only after all four cells are filled, so a failure above never
                // leaves a half-filled row in the table.
                mDataSet.Tables[0].Rows.Add(mDataRow);
                return mDataSet;
            }
            catch (Exception ee)
            {
                // Rethrows whatever the HTTP layer or a missing field raised; an exception is
                // never turned into a null result here.
                throw ee;
            }
        }

        /// <summary>
        /// Asks the server to send an SMS code to strMobile by posting to /sms with code set to -1.
        /// cmdPostCheckSMS posts to the same path with the real code, so within this client the
        /// code value is what separates a send request from a check. When the method returns at all
        /// it returns 1, because a missing reply is turned into an exception.
        /// </summary>
        public static int cmdPostAuthCode(string strMobile)
        {
            // Starts at -1 but is only returned after being set to 1; every failure path throws
            // instead of returning the initial value.
            int m_Status = -1;     //发送post 成功表示

            string uuidStr = "";     //生成随机数
            string mSignature = "";   //签名
            string mTimestamp = "";

            // This value is later copied into the signature parameter as it stands; nothing is
            // computed from the nonce, timestamp or mobile in this method.
            string m_Key = "555"; //密钥
            string mCode = "-1"; //提交码, 取-1的目的：为统一接口
            IDictionary<string, string> parm = null;

            try
            {
                //生成随机数
                uuidStr = AComLinkBase.GenerateNonce();
                // The nonce and timestamp are generated on each call rather than kept between
                // calls, so every request carries its own pair.
                mTimestamp = AComLinkBase.GenerateTimeStamp();

                mSignature = m_Key;

                // Dictionary.Add throws on a repeated key, so each field name in this block must
                // stay unique; pc is always sent as 1.
                parm = new Dictionary<string, string>();
                parm.Add("mobile", strMobile);
                parm.Add("timestamp", mTimestamp);
                parm.Add("nonce", uuidStr);
                parm.Add("code", mCode);
                parm.Add("signature", mSignature);
                parm.Add("pc", "1");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oSubmitPostData("/sms", parm) as JToken;
                if (mJToken == null)
                {
                    throw new Exception("验证码发送失败");
                }

                m_Status = 1;

                return m_Status;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Verifies an SMS code and, on success, logs the user in. It stores the returned token in
        /// UserData.USER_TOKEN, writes it to disk against the machine ID, and returns the profile
        /// read by ReadCurUserInfoData. Every failure to get a usable user_info throws, so callers
        /// get either a filled ColCurUserInfo or an exception, never null.
        /// </summary>
        public static ColCurUserInfo cmdPostCheckSMS(string strMobile, string strCode)
        {
            string uuidStr = "";
            string mSignature = "";   //签名
            string mTimestamp = "";
            IDictionary<string, string> parm = null;

            //验证SMS
            try
            {
                //生成随机数
                uuidStr = AComLinkBase.GenerateNonce();
                mTimestamp = AComLinkBase.GenerateTimeStamp();

                // The same fixed signature string as the send request. The field set is the same
                // too, with the user's code in place of -1.
                mSignature = "555";

                parm = new Dictionary<string, string>();
                parm.Add("mobile", strMobile);
                parm.Add("timestamp", mTimestamp);
                parm.Add("nonce", uuidStr);
                parm.Add("code", strCode);
                parm.Add("signature", mSignature);
                // The dictionary is rebuilt for every call, so nothing from an earlier send or
                // check leaks into this request.
                parm.Add("pc", "1");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oSubmitPostData("/sms", parm) as JToken;
                if (mJToken == null)
                {
                    throw new Exception("校验验证码失败，mJToken为null");
                }

                // user_info is checked in three stages, each with its own message: no reply at
                // all, key missing, and key present but empty.
                JToken uInfo = mJToken["user_info"];
                if (uInfo == null)
                {
                    throw new Exception("校验验证码失败，userinfo为null");
                }

                // A JSON {} or [] prints as exactly two characters, so a length of 2 marks an
                // empty user_info. Any other token whose text is two characters long, such as a
                // two-letter string value, is treated as empty as well.
                if (uInfo.ToString().Length == 2)
                {
                    throw new Exception("校验验证码失败，userinfo为空");
                }

                //获取货运token
                if (mJToken["token"] != null)
                    UserData.USER_TOKEN = mJToken["token"].ToString();
                else
                    UserData.USER_TOKEN = "";

                // Saves the token keyed by the machine ID from ZaMachine, even when it is empty,
                // so after a successful check the saved value always equals UserData.USER_TOKEN.
                clsSynFile.lgWriteMachineToken(ZaMachine.GetMachineID(), UserData.USER_TOKEN);

                ColCurUserInfo mColCurUserInfo = new ColCurUserInfo();
                // The profile is read last; if the reader throws, the token has already been
                // stored and saved.
                ReadCurUserInfoData(uInfo, mColCurUserInfo);

                return mColCurUserInfo;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Reads the current user's profile from /user with the given action and maps user_info
        /// onto a new ColCurUserInfo. Unlike the SMS check, it leaves the token untouched. A null
        /// reply, a missing user_info and an empty user_info each throw with their own message.
        /// </summary>
        public static ColCurUserInfo cmdGetUserInfo(string strAction)
        {
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                // action is the only parameter; its value decides what /user returns, and
                // cmdGetUnreadExist and cmdGetUserByMobile use the same path with other actions.
                paramValues.Add("action", strAction);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/user", paramValues) as JToken;
                if (mJToken == null)
                {
                    throw new Exception("mJToken为null");
                }

                JToken uInfo = mJToken["user_info"];
                if (uInfo == null)
                {
                    throw new Exception("userinfo为null");
                }

                if (uInfo.ToString().Length == 2)
                {
                    throw new Exception("userinfo为空");
                }

                ColCurUserInfo mColCurUserInfo = new ColCurUserInfo();
                ReadCurUserInfoData(uInfo, mColCurUserInfo);

                return mColCurUserInfo;

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Refreshes UserData.idcUserProv from /provinces. The result is up to four lists of
        /// province IDs under the keys GoodsGo, GoodsTo, TruckGo and TruckTo. The method returns
        /// nothing; callers read the shared dictionary afterwards.
        /// </summary>
        public static void cmdGetUserProv()
        {
            try
            {
                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/provinces", null) as JToken;
                // With no reply, or no provinces key, the method returns before Clear, so the
                // previous contents of idcUserProv are kept unchanged.
                if (mJToken == null)
                {
                    return;
                }

                JToken provinces = mJToken["provinces"];
                if (provinces == null)
                {
                    return;
                }

                // Clear runs before any Add, so the Adds below cannot hit a duplicate key. Past
                // this point, a key whose JSON field is absent is simply missing from the
                // dictionary until the next successful refresh.
                UserData.idcUserProv.Clear();

				if (provinces["goods"] != null)
				{
					if (provinces["goods"]["go_province_id"] != null)
					{
						// ReadUserProv returns null for empty or unparsable text, so a key can be
						// present with a null list; readers of idcUserProv must check for that as
						// well as for a missing key.
						UserData.idcUserProv.Add("GoodsGo", ReadUserProv(provinces["goods"]["go_province_id"]));
					}

					if (provinces["goods"]["to_province_id"] != null)
					{
						UserData.idcUserProv.Add("GoodsTo", ReadUserProv(provinces["goods"]["to_province_id"]));
					}
				}

				// car_source fills the Truck keys in the same way that goods fills the Goods keys,
				// one key per present field.
				if (provinces["car_source"] != null)
				{
					if (provinces["car_source"]["go_province_id"] != null)
					{
						UserData.idcUserProv.Add("TruckGo", ReadUserProv(provinces["car_source"]["go_province_id"]));
					}

					if (provinces["car_source"]["to_province_id"] != null)
					{
						UserData.idcUserProv.Add("TruckTo", ReadUserProv(provinces["car_source"]["to_province_id"]));
					}
				}

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Asks /user, with the given action, whether something unread exists, and reduces the
        /// exist field of the reply to a bool.
        /// </summary>
        public static bool cmdGetUnreadExist(string strAction)
        {
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                // Only the action parameter is sent; a missing reply or a missing exist key throws
                // rather than returning false.
                paramValues.Add("action", strAction);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/user", paramValues) as JToken;
                if (mJToken == null)
                {
                    throw new Exception("mJToken为null");
                }

                if (mJToken["exist"] == null)
                {
                    throw new Exception("exist没值");
                }

                // Only the exact text 0 after trimming gives false. The values 1 and 5, an empty
                // string, or any other text give true.
                if (mJToken["exist"].ToString().Trim().Equals("0"))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Fetches one page of goods sources between a start and a destination region, bounded by
        /// since_id and max_id and limited by count; all values are passed through as strings. It
        /// returns null when there is no reply or no goods_sources key, and an empty list for an
        /// empty array. Otherwise it returns one ColGoodsList per element, in server order, filled
        /// by ReadGoodsListData.
        /// </summary>
        public static List<ColGoodsList> cmdGetGoodsList(string strGoId, string strToId, string strSinceId, string strMaxId, string strCount)
        {
            IDictionary<string, string> paramValues = null;
            JToken goods_sources = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("count", strCount);
                paramValues.Add("since_id", strSinceId);
                paramValues.Add("max_id", strMaxId);
                paramValues.Add("go", strGoId);
                paramValues.Add("to", strToId);
                // allPublished is fixed at 0 here, while cmdGetMyGoods and cmdGetMyTruck send 2;
                // Convert.ToString(0) is simply the string 0.
                paramValues.Add("allPublished", Convert.ToString(0));

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/goods", paramValues) as JToken;
                // null and empty are kept apart: null means the reply was unusable, while an empty
                // list means the server answered with an empty array.
                if (mJToken == null)
                {
                    return null;
                }

                goods_sources = mJToken["goods_sources"];
                if (goods_sources == null)
                {
                    return null;
                }

                List<ColGoodsList> lstGoodsList = new List<ColGoodsList>();

                if (goods_sources.ToString().Length == 2)      //返回[]空值
                {
                    return lstGoodsList;
                }

                // Each element must be an object. ReadGoodsListData indexes it by key, and
                // indexing a plain value throws, which ends the whole call rather than skipping
                // the element.
                foreach (JToken Table in goods_sources)
                {
                    ColGoodsList mColGoodsList = new ColGoodsList();
                    ReadGoodsListData(Table, mColGoodsList);
                    lstGoodsList.Add(mColGoodsList);
                }

                return lstGoodsList;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Sends the same query as cmdGetGoodsList to /trucks and reads the truck_sources array.
        /// Truck rows reuse ColGoodsList and ReadGoodsListData because the fields read there exist
        /// for both kinds of source.
        /// </summary>
        public static List<ColGoodsList> cmdGetTruckList(string strGoId, string strToId, string strSinceId, string strMaxId, string strCount)
        {
            IDictionary<string, string> paramValues = null;
            JToken truck_sources = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("count", strCount);
                paramValues.Add("since_id", strSinceId);
                paramValues.Add("max_id", strMaxId);
                paramValues.Add("go", strGoId);
                paramValues.Add("to", strToId);
                paramValues.Add("allPublished", Convert.ToString(0));

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/trucks", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                // A reply without truck_sources gives null, not an empty list, exactly as a
                // missing goods_sources does in the goods query.
                truck_sources = mJToken["truck_sources"];
                if (truck_sources == null)
                {
                    return null;
                }

                List<ColGoodsList> lstGoodsList = new List<ColGoodsList>();
                if (truck_sources.ToString().Length == 2)      //返回[]空值
                {
                    return lstGoodsList;
                }

                foreach (JToken Table in truck_sources)
                {
                    ColGoodsList mColGoodsList = new ColGoodsList();
                    ReadGoodsListData(Table, mColGoodsList);
                    lstGoodsList.Add(mColGoodsList);
                }

                return lstGoodsList;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Loads one goods source and its publisher in a single GET whose path carries both IDs,
        /// then fills the two objects the caller passed in. It returns false if the reply,
        /// goods_source or user_info is missing, and it does so before touching either object. True
        /// means both objects were filled.
        /// </summary>
        public static bool cmdGetGoodsInfo(string sGoodsId, string sTruckId, ref ColGoodsInfo mColGoodsInfo, ref ColUserInfo mColUserInfo)
        {
            JToken goods_source = null;
            JToken user_info = null;

            string strGourl = "";
            try
            {
                // With goods 15 and truck 8 the path is /goods_source/15/truck_id/8. The IDs are
                // joined as given, without escaping, so they must already be valid path text; an
                // empty truck ID gives a path ending in truck_id/.
                strGourl = "/goods_source/" + sGoodsId + "/truck_id/" + sTruckId;

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataNoParm(strGourl) as JToken;
                if (mJToken == null)
                {
                    return false;
                }

                goods_source = mJToken["goods_source"];
                if (goods_source == null)
                {
                    return false;
                }

                // Both parts are checked before either is read, so a false result leaves the
                // caller's objects exactly as they were.
                user_info = mJToken["user_info"];
                if (user_info == null)
                {
                    return false;
                }

                // The ref parameters are never reassigned, only filled in place, so they must be
                // non-null objects; a null one makes the reader throw.
                ReadGoodsInfoData(goods_source, mColGoodsInfo);
                ReadUserInfoData(user_info, mColUserInfo);

                return true;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Mirror of cmdGetGoodsInfo for a truck source. It reads truck_source and user_info from
        /// the reply and fills the caller's ColTruckInfo and ColUserInfo only when both are
        /// present.
        /// </summary>
        public static bool cmdGetTruckInfo(string sTruckId, string sGoodsId, ref ColTruckInfo mColTruckInfo, ref ColUserInfo mColUserInfo)
        {
            JToken truck_source = null;
            JToken user_info = null;

            string strGourl = "";
            try
            {
                // With truck 8 and goods 15 the path is /truck_source/8/goods_id/15; the IDs are
                // concatenated without escaping.
                strGourl = "/truck_source/" + sTruckId + "/goods_id/" + sGoodsId;

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataNoParm(strGourl) as JToken;
                if (mJToken == null)
                {
                    return false;
                }

                truck_source = mJToken["truck_source"];
                if (truck_source == null)
                {
                    return false;
                }

                user_info = mJToken["user_info"];
                if (user_info == null)
                {
                    return false;
                }

                ReadTruckInfoData(truck_source, mColTruckInfo);
                ReadUserInfoData(user_info, mColUserInfo);

                return true;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// Lists goods sources with allPublished set to 2 on /goods_source. The goods_sources array
        /// is mapped through ReadGoodsInfoData into full ColGoodsInfo objects rather than the
        /// shorter list rows. A null reply or missing key gives null, and an empty array gives an
        /// empty list.
        /// </summary>
        public static List<ColGoodsInfo> cmdGetMyGoods()
        {
            IDictionary<string, string> paramValues = null;
            JToken goods_source = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("allPublished", Convert.ToString(2));

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/goods_source", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                goods_source = mJToken["goods_sources"];
                if (goods_source == null)
                {
                    return null;
                }

                List<ColGoodsInfo> lstGoodsList = new List<ColGoodsInfo>();

                if (goods_source.ToString().Length == 2)       //空值
                {
                    return lstGoodsList;
                }


                foreach (JToken ListData in goods_source)
                {
                    ColGoodsInfo mColGoodsInfo = new ColGoodsInfo();
                    ReadGoodsInfoData(ListData, mColGoodsInfo);
                    lstGoodsList.Add(mColGoodsInfo);
                }

                return lstGoodsList;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 获取我的卡车货源列表
        /// </summary>
        public static List<ColTruckInfo> cmdGetMyTruck()
        {
            // Mirrors cmdGetMyGoods against /truck_source: allPublished is 2, the array comes
            // under truck_sources, and each element is mapped by ReadTruckInfoData into a
            // ColTruckInfo.
            IDictionary<string, string> paramValues = null;
            JToken truck_source = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("allPublished", Convert.ToString(2));

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/truck_source", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                truck_source = mJToken["truck_sources"];
                if (truck_source == null)
                {
                    return null;
                }

                List<ColTruckInfo> lstTruckInfo = new List<ColTruckInfo>();

                if (truck_source.ToString().Length == 2)           //空值
                {
                    return lstTruckInfo;
                }

                foreach (JToken ListData in truck_source)
                {
                    ColTruckInfo mColTruckInfo = new ColTruckInfo();
                    ReadTruckInfoData(ListData, mColTruckInfo);
                    lstTruckInfo.Add(mColTruckInfo);
                }

                return lstTruckInfo;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 联系货主
        /// </summary>
        /// <param name="sGoodsId">货源Id</param>
        /// <returns></returns>
        public static List<ColUserInfo> cmdGetRequestUser(string sGoodsId)
        {
            // Here the reply itself is expected to be the array of users, not an object wrapping
            // one under a key.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("goods_id", sGoodsId);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/contract", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                // Unlike the other list readers, an empty array reply gives null here rather than
                // an empty list, so callers cannot tell it apart from a missing reply.
                if (mJToken.ToString().Length == 2)
                {
                    return null;
                }

                // The token is printed back to JSON and parsed again as a JArray. If the reply is
                // an object instead of an array, Parse throws and the catch rethrows.
                JArray Tables = JArray.Parse(mJToken.ToString());
                List<ColUserInfo> lstUserInfo = new List<ColUserInfo>();
                foreach (JToken TableObj in Tables)
                {
                    ColUserInfo mColUserInfo = new ColUserInfo();
                    ReadUserInfoData(TableObj, mColUserInfo);
                    lstUserInfo.Add(mColUserInfo);
                }

                return lstUserInfo;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 联系某个人
        /// </summary>
        /// <param name="sAction">填“user_id”值</param>
        /// <param name="sGoods_id">当sAction="user_id"时，填"goods_id"值</param>
        /// <param name="sMobile">当sAction="user_id"时，填“phone”值</param>
        public static ColUserInfo cmdGetUserByMobile(string sAction, string sGoods_id, string sMobile)
        {
            // The whole reply object is mapped as one user, with no user_info wrapper and no empty
            // check. A reply lacking every expected field therefore still yields a ColUserInfo
            // whose properties are all empty strings.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", sAction);
                paramValues.Add("goods_id", sGoods_id);
                // All three values go out even when goods_id or phone is empty; nothing here drops
                // an empty parameter.
                paramValues.Add("phone", sMobile);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/user", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                ColUserInfo mUserInfo = new ColUserInfo();
                ReadUserInfoData(mJToken, mUserInfo);
                return mUserInfo;

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 找货源
        /// </summary>
        /// <param name="sGoodsId">货源Id</param>
        /// <param name="sType">一般2代表找货, "found"</param>
        /// <param name="sCount">数量</param>
        public static List<ColGoodsList> cmdGetMateGoods(string sGoodsId, string sType, string sCount)
        {
            // Queries /truck_source with goods_id and type and reads the truck_sources array into
            // ColGoodsList rows via ReadGoodsListData. A null reply or missing key gives null, and
            // an empty array gives an empty list.
            IDictionary<string, string> paramValues = null;
            JToken tRows = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("goods_id", sGoodsId);
                paramValues.Add("type", sType);
                // The page size is fixed at 99 in the request.
                paramValues.Add("count", "99");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/truck_source", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                tRows = mJToken["truck_sources"];
                if (tRows == null)
                {
                    return null;
                }

                List<ColGoodsList> lstGoodsList = new List<ColGoodsList>();
                if (tRows.ToString().Length == 2)       //空值
                {
                    return lstGoodsList;
                }

                foreach (JToken TableObj in tRows)
                {
                    ColGoodsList mColGoodsList = new ColGoodsList();
                    ReadGoodsListData(TableObj, mColGoodsList);
                    lstGoodsList.Add(mColGoodsList);
                }
                return lstGoodsList;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 找卡车
        /// </summary>
        /// <param name="sTruckId">卡车Id</param>
        /// <param name="sType">一般2代表找车</param>
        /// <param name="sCount">数量</param>
        public static List<ColGoodsList> cmdGetMateTruck(string sTruckId, string sType, string sCount)
        {
            // Counterpart of cmdGetMateGoods: it queries /goods_source with truck_id and type and
            // reads goods_sources into ColGoodsList rows, with the same null and empty handling.
            IDictionary<string, string> paramValues = null;
            JToken tRows = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("truck_id", sTruckId);
                paramValues.Add("type", sType);
                // As in the goods match, the request always asks for 99 rows.
                paramValues.Add("count", "99");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/goods_source", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                tRows = mJToken["goods_sources"];
                if (tRows == null)
                {
                    return null;
                }

                List<ColGoodsList> lstGoodsList = new List<ColGoodsList>();
                if (tRows.ToString().Length == 2)         //空值
                {
                    return lstGoodsList;
                }

                foreach (JToken TableObj in tRows)
                {
                    ColGoodsList mColGoodsList = new ColGoodsList();
                    ReadGoodsListData(TableObj, mColGoodsList);
                    lstGoodsList.Add(mColGoodsList);
                }
                return lstGoodsList;

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        #endregion

        #region 发货

        /// <summary>
        /// 发布货源（返还JToken成功表示）
        /// </summary>
        public static Object cmdSubmitGoods(string strGoRegionId, string strToRegionId, string strGoStreet, string strToStreet, string strType,
                                            string strExpiry, string strLength, string strVolume, string strLoad, string strGoTime, string strQuantity,
                                            string strSubId1, string strSubId2, string strDescription)
        {
            // Posts a new goods source to /goods_submit and returns whatever oSubmitPostData gives
            // back, without checking it; the caller decides whether it counts as success. Every
            // argument is placed in the dictionary as given, including empty strings.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("goRegionId", strGoRegionId);
                paramValues.Add("toRegionId", strToRegionId);
                paramValues.Add("go_street", strGoStreet);
                paramValues.Add("to_street", strToStreet);
                paramValues.Add("type", strType);
                paramValues.Add("expiry", strExpiry);
                paramValues.Add("length", strLength);
                paramValues.Add("volume", strVolume);
                paramValues.Add("load", strLoad);
                paramValues.Add("go_time", strGoTime);
                paramValues.Add("quantity", strQuantity);
                // Goods carry two sub-setting IDs, settings_sub_id_1 and settings_sub_id_2,
                // whereas a truck submission sends only one, named settings_sub_id.
                paramValues.Add("settings_sub_id_1", strSubId1);
                paramValues.Add("settings_sub_id_2", strSubId2);
                paramValues.Add("description", strDescription);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/goods_submit", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 重发货源（返还JToken成功表示）
        /// </summary>
        public static Object cmdSubmitGoodsRe(List<string> lstGoodsId)
        {
            // Re-publishes several goods sources in one PUT to /goods_submit/update, sending the
            // IDs as an indexed array.
            IDictionary<string, string> paramValues = null;
            int iInt = 0;

            try
            {
                paramValues = new Dictionary<string, string>();

                iInt = 0;
                foreach (string sOne in lstGoodsId)
                {
                    // Each key gets a running index so it stays unique for Dictionary.Add: IDs "
                    // 12" and "34 " become goods_id[0]=12 and goods_id[1]=34. An empty list sends
                    // a PUT with no IDs at all, and a null entry throws on Trim.
                    paramValues.Add(string.Format("goods_id[{0}]", iInt), sOne.Trim());
                    iInt = iInt + 1;
                }

                //02. 服务器
                return AComLinkHttps.oSubmitPutData("/goods_submit/update", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 发布卡车（返还JToken成功表示）
        /// </summary>
        public static Object cmdSubmitTruck(string strGoRegionId, List<string> lstToRegionId, string strType, string strExpiry, string strLength,
                                            string strVolume, string strLoad, string strGoTime, string strQuantity, string strSubId2, string strDescription)
        {
            // Posts a truck source with one start region and a list of destination regions to
            // /truck_submit, returning the raw reply.
            IDictionary<string, string> paramValues = null;
            int iInt = 0;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("goRegionId", strGoRegionId);

                iInt = 0;
                foreach (string sOne in lstToRegionId)
                {
                    // Destinations go out as toRegionId[0], toRegionId[1] and so on, each trimmed,
                    // in the order of lstToRegionId. The list must not be null, and the indexed
                    // keys cannot collide with the other fields.
                    paramValues.Add(string.Format("toRegionId[{0}]", iInt), sOne.Trim());
                    iInt = iInt + 1;
                }

                paramValues.Add("type", strType);
                paramValues.Add("expiry", strExpiry);
                paramValues.Add("length", strLength);
                paramValues.Add("volume", strVolume);
                paramValues.Add("load", strLoad);
                paramValues.Add("go_time", strGoTime);
                paramValues.Add("quantity", strQuantity);
                paramValues.Add("settings_sub_id", strSubId2);
                paramValues.Add("description", strDescription);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/truck_submit", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 重发卡车（返还JToken成功表示）
        /// </summary>
        public static Object cmdSubmitTruckRe(List<string> lstTruckId)
        {
            // Re-publishes several truck sources with one PUT to /truck_submit/update; each
            // trimmed ID goes out as truck_id[0], truck_id[1] and so on, in list order.
            IDictionary<string, string> paramValues = null;
            int iInt = 0;

            try
            {
                paramValues = new Dictionary<string, string>();

                iInt = 0;
                foreach (string sOne in lstTruckId)
                {
                    paramValues.Add(string.Format("truck_id[{0}]", iInt), sOne.Trim());
                    iInt = iInt + 1;
                }

                //02. 服务器
                return AComLinkHttps.oSubmitPutData("/truck_submit/update", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 投诉货源（返还JToken成功表示）
        /// </summary>
        /// <param name="sType">投诉类型 0 =不支付 1 =拖延 2 =付款少 3骚扰 4其他</param>
        /// <param name="sContent">投诉内容 描述信息</param>
        /// <param name="sDescription">投诉内容</param>
        /// <param name="sSettings_sub_ids">投诉的快单Id数组</param>
        /// <param name="sGoods_id">当 sSettings_sub_ids = 1时，提交此货源Id</param>
        /// <param name="sCarsource_id">当 sSettings_sub_ids = 2时，提交此卡车Id</param>
        public static Object cmdComplain(string sType, string sContent, string sDescription, string sSettings_sub_ids, string sGoods_id, string sCarsource_id)
        {
            // Posts a complaint about a goods or truck source to /complain. goods_id and
            // carsource_id are added only when their strings are non-empty, so one call can name
            // either kind of source, or both.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("type", sType);
                paramValues.Add("content", sContent);
                paramValues.Add("description", sDescription);
                paramValues.Add("settings_sub_ids", sSettings_sub_ids);
                // Both ID arguments must be non-null, because Length is read directly and null
                // throws; passing an empty string is the way to leave a key out of the request.
                if (sGoods_id.Length > 0)
                {
                    paramValues.Add("goods_id", sGoods_id);
                }
                if (sCarsource_id.Length > 0)
                {
                    paramValues.Add("carsource_id", sCarsource_id);
                }
                // Location fields are always sent as fixed placeholders: zero coordinates, zero
                // region and an empty address.
                paramValues.Add("longtitude", "0");
                paramValues.Add("latitude", "0");
                paramValues.Add("region_id", "0");
                paramValues.Add("address", "");

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/complain", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        #endregion

        #region 合同
        /// <summary>
        /// 接单请求（返还JToken成功表示）
        /// </summary>
        public static Object cmdContractRequest(ColContract colContract)
        {
            // Posts a contract request built from a ColContract to /contract. carsource_id is
            // added whenever it is not null, so an empty string is still sent; cmdContractCreat
            // and cmdContractUpdate also skip empty values.
            IDictionary<string, string> paramValues = null;

            try
            {
                //设置提交值
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", colContract.Action);

                if (colContract.Carsource_id != null)
                {
                    paramValues.Add("carsource_id", colContract.Carsource_id);
                }

                paramValues.Add("user_id_1", colContract.User_id_1);
                paramValues.Add("user_id_2", colContract.User_id_2);
                paramValues.Add("go_region_id", colContract.Go_region_id);
                paramValues.Add("to_region_id", colContract.To_region_id);
                paramValues.Add("goods_id", colContract.Goods_id);
                paramValues.Add("total", colContract.Total);
                // Every plus sign is removed from the payment method, so A+B is sent as AB.
                // T_method must not be null, or Replace throws.
                paramValues.Add("t_method", colContract.T_method.Replace("+", ""));
                paramValues.Add("agency_fee", colContract.Agency_fee);
                paramValues.Add("a_method", colContract.A_method);
                paramValues.Add("go_street", colContract.Go_street);
                paramValues.Add("to_street", colContract.To_street);
                paramValues.Add("description_1", colContract.Contract_description1);
                paramValues.Add("premium", colContract.Premium);
                paramValues.Add("settings_sub_id", colContract.Settings_sub_id);
                paramValues.Add("volume", colContract.Volume);
                paramValues.Add("load", colContract.Load);
                paramValues.Add("go_time", colContract.Go_time);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/contract", paramValues);

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 接单创建（返还action字符串就表示成功）
        /// </summary>
        public static Object cmdContractCreat(ColContract colContract)
        {
            // Posts the same contract fields as cmdContractRequest to /contract, adding
            // contract_id only when it is non-null, non-empty and not -1. A contract whose ID is
            // still -1 therefore goes out without one.
            IDictionary<string, string> paramValues = null;

            try
            {
                //设置提交值
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", colContract.Action);
                if ((colContract.Contract_id != null) && (colContract.Contract_id.Length != 0) && (!colContract.Contract_id.Equals("-1")))
                {
                    paramValues.Add("contract_id", colContract.Contract_id);
                }
                if ((colContract.Carsource_id != null) && (colContract.Carsource_id.Length != 0))
                {
                    paramValues.Add("carsource_id", colContract.Carsource_id);
                }

                paramValues.Add("go_region_id", colContract.Go_region_id);
                paramValues.Add("to_region_id", colContract.To_region_id);
                paramValues.Add("goods_id", colContract.Goods_id);
                paramValues.Add("total", colContract.Total);
                // Same plus-sign removal as in the request call; the other field values are sent
                // as the ColContract holds them.
                paramValues.Add("t_method", colContract.T_method.Replace("+", ""));
                paramValues.Add("agency_fee", colContract.Agency_fee);
                paramValues.Add("a_method", colContract.A_method);
                paramValues.Add("go_street", colContract.Go_street);
                paramValues.Add("to_street", colContract.To_street);
                paramValues.Add("description_1", colContract.Contract_description1);
                paramValues.Add("premium", colContract.Premium);
                paramValues.Add("user_id_1", colContract.User_id_1);
                paramValues.Add("user_id_2", colContract.User_id_2);
                paramValues.Add("settings_sub_id", colContract.Settings_sub_id);
                paramValues.Add("volume", colContract.Volume);
                paramValues.Add("load", colContract.Load);
                paramValues.Add("go_time", colContract.Go_time);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/contract", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 接单修改（返还action字符串就表示成功）
        /// </summary>
        public static Object cmdContractUpdate(ColContract colContract)
        {
            // Sends the full field set by PUT to /contract/update. Here contract_id is included
            // whenever it is non-empty, even when it is -1, because only the create path filters
            // out that value.
            IDictionary<string, string> paramValues = null;

            try
            {
                //设置提交值
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", colContract.Action);
                if ((colContract.Contract_id != null) && (colContract.Contract_id.Length != 0))
                {
                    paramValues.Add("contract_id", colContract.Contract_id);
                }
                if ((colContract.Carsource_id != null) && (colContract.Carsource_id.Length != 0))
                {
                    paramValues.Add("carsource_id", colContract.Carsource_id);
                }

                paramValues.Add("go_region_id", colContract.Go_region_id);
                paramValues.Add("to_region_id", colContract.To_region_id);
                paramValues.Add("goods_id", colContract.Goods_id);
                paramValues.Add("total", colContract.Total);
                paramValues.Add("t_method", colContract.T_method.Replace("+", ""));
                paramValues.Add("agency_fee", colContract.Agency_fee);
                paramValues.Add("a_method", colContract.A_method);
                paramValues.Add("go_street", colContract.Go_street);
                paramValues.Add("to_street", colContract.To_street);
                paramValues.Add("description_1", colContract.Contract_description1);
                paramValues.Add("premium", colContract.Premium);
                paramValues.Add("user_id_1", colContract.User_id_1);
                paramValues.Add("user_id_2", colContract.User_id_2);
                paramValues.Add("settings_sub_id", colContract.Settings_sub_id);
                paramValues.Add("volume", colContract.Volume);
                paramValues.Add("load", colContract.Load);
                paramValues.Add("go_time", colContract.Go_time);

                //02. 服务器
                return AComLinkHttps.oSubmitPutData("/contract/update", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 确认合同（返还action字符串就表示成功）
        /// </summary>
        /// <param name="colContract">合同信息（action、合同Id、签单人描述）</param>
        public static Object cmdContractSign(ColContract colContract)
        {
            // Puts only action, contract_id and description_2 into the PUT to /contract/update;
            // none of the other contract fields are sent.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", colContract.Action);
                // Contract_id is added without a check here, so an empty or null ID is passed on
                // as it is.
                paramValues.Add("contract_id", colContract.Contract_id);
                paramValues.Add("description_2", colContract.Contract_description2);

                //02. 服务器
                return AComLinkHttps.oSubmitPutData("/contract/update", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 已装货（返还action字符串就表示成功）
        /// </summary>
        public static Object cmdContractLoaded(string sContract_id)
        {
            // Sends action is_load for one contract and returns the raw reply.
            // cmdSetContractLoaded sends the same two fields to the same path but turns the reply
            // into a bool.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", "is_load");
                paramValues.Add("contract_id", sContract_id);

                //02. 服务器
                return AComLinkHttps.oSubmitPutData("/contract/update", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 结束合同（返还True表示成功、false 失败）
        /// </summary>
        /// <param name="sGoodsId">要更新的货运单Id</param>
        public static Boolean cmdSetGoodsEnd(string sGoodsId)
        {
            // PUTs the goods ID to /goods_source/update. Any non-null reply gives true, whatever
            // its content; only a null reply gives false, and errors still throw.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("goods_id", sGoodsId);

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/goods_source/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 结束合同（返还True表示成功、false 失败）
        /// </summary>
        /// <param name="sTruckId">要更新的车源Id</param>
        public static Boolean cmdSetTruckEnd(string sTruckId)
        {
            // Same shape as cmdSetGoodsEnd for a truck source: truck_id goes by PUT to
            // /truck_source/update, and the bool only reflects whether a reply arrived.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("truck_id", sTruckId);

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/truck_source/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 设置合同已支付（返还True表示成功、false 失败）
        /// </summary>
        /// <param name="sContractId"></param>
        /// <returns></returns>
        public static Boolean cmdSetContractPay(string sContractId)
        {
            // Marks a contract as paid by sending action is_pay to /contract/update; a non-null
            // reply gives true.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("contract_id", sContractId);
                paramValues.Add("action", "is_pay");

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/contract/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 设置合同已装货（返还True表示成功、false 失败）
        /// </summary>
        public static Boolean cmdSetContractLoaded(string sContractId)
        {
            // Returns the bool form of the is_load update also sent by cmdContractLoaded.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("contract_id", sContractId);
                paramValues.Add("action", "is_load");

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/contract/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 填写评价信息（返还True表示成功、false 失败）
        /// </summary>
        public static Boolean cmdSetCommented(string sReputation, string sContent, string sContractId, List<string> lstType)
        {
            // Sends a rating and a comment for a contract with action is_comment; the chosen tags
            // are sent as an indexed array.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("action", "is_comment");
                paramValues.Add("reputation", sReputation);
                paramValues.Add("content", sContent);
                paramValues.Add("contract_id", sContractId);


                // For the tags good and fast the keys are type[0]=good and type[1]=fast, each
                // value trimmed. An empty list sends no type keys, and a null list throws on
                // Count.
                for (int i = 0; i < lstType.Count; i++)
                {
                    paramValues.Add(string.Format("type[{0}]", i), lstType[i].Trim());
                }

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/contract/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 投诉（返还True表示成功、false 失败）
        /// </summary>
        /// <param name="sType">投诉类型 0 =不支付 1 =拖延 2 =付款少 3骚扰 4其他</param>
        /// <param name="sContent">投诉内容 描述信息</param>
        /// <param name="sDescription">投诉内容</param>
        /// <param name="sSettings_sub_ids">投诉的快单ID</param>
        public static Boolean cmdSetComplain(string sType, string sContent, string sDescription, string sSettings_sub_ids, string sContractId)
        {
            // A complaint tied to a contract instead of a source. contract_id replaces the
            // optional goods and truck IDs of cmdComplain, and the same fixed location
            // placeholders are sent; the bool only reflects whether a reply came back.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("type", sType);
                paramValues.Add("content", sContent);
                paramValues.Add("description", sDescription);
                paramValues.Add("settings_sub_ids", sSettings_sub_ids);
                paramValues.Add("contract_id", sContractId);
                paramValues.Add("longtitude", "0");
                paramValues.Add("latitude", "0");
                paramValues.Add("region_id", "0");
                paramValues.Add("address", "");

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPostData("/complain", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取未执行合同列表(最多100单)
        /// </summary>
        public static List<ColContract> cmdGetUnContract()
        {
            // Asks /contract for up to 100 contracts with is_signed set to 0; cmdGetEdContract is
            // the same call with is_signed set to 1. Contracts arrive under the contract key and
            // each is mapped by ReadContractData.
            IDictionary<string, string> paramValues = null;
            JToken tContracts = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("is_signed", "0");
                paramValues.Add("count", "100");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/contract", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                tContracts = mJToken["contract"];
                if (tContracts == null)
                {
                    return null;
                }

                List<ColContract> lstContract = new List<ColContract>();

                // An empty array gives an empty list, which is distinct from the null returned for
                // a missing reply or key.
                if (tContracts.ToString().Length == 2)
                {
                    return lstContract;
                }

                foreach (JToken colContractData in tContracts)
                {
                    ColContract mColContract = new ColContract();
                    ReadContractData(colContractData, mColContract);
                    lstContract.Add(mColContract);
                }

                return lstContract;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取已执行合同列表(最多100单)
        /// </summary>
        public static List<ColContract> cmdGetEdContract()
        {
            // Same flow as cmdGetUnContract, with only the is_signed value changed to 1.
            IDictionary<string, string> paramValues = null;
            JToken tContracts = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("is_signed", "1");
                paramValues.Add("count", "100");

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/contract", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                tContracts = mJToken["contract"];
                if (tContracts == null)
                {
                    return null;
                }

                List<ColContract> lstContract = new List<ColContract>();

                if (tContracts.ToString().Length == 2)
                {
                    return lstContract;
                }


                foreach (JToken colContractData in tContracts)
                {
                    ColContract mColContract = new ColContract();
                    ReadContractData(colContractData, mColContract);
                    lstContract.Add(mColContract);
                }

                return lstContract;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 取得详细的合同信息
        /// </summary>
        /// <param name="sContract_id">合同Id</param>
        /// <param name="mColContract"></param>
        /// <param name="mColUserInfo1">合同甲方信息</param>
        /// <param name="mColUserInfo2">合同乙方信息</param>
        public static bool cmdGetContractDetail(string sContract_id, ref ColContract mColContract, ref ColUserInfo mColUserInfo1, ref ColUserInfo mColUserInfo2)
        {
            // Fetches one contract by contract_id and fills three objects owned by the caller: the
            // contract and both parties. It returns false when the reply, the contract or either
            // party's user_info is missing.
            IDictionary<string, string> paramValues = null;

            JToken tContract;
            JToken tUserInfo1;
            JToken tUserInfo2;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("contract_id", sContract_id);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/contract", paramValues) as JToken;
                if (mJToken == null)
                {
                    return false;
                }

                tContract = mJToken["contract"];
                if (tContract == null)
                {
                    return false;
                }
                // The chained lookup expects a user1 object. If user1 itself is absent, the second
                // indexer runs on null and throws, which the catch rethrows; only a present user1
                // without user_info returns false. The same holds for user2.
                tUserInfo1 = mJToken["user1"]["user_info"];
                if (tUserInfo1 == null)
                {
                    return false;
                }
                tUserInfo2 = mJToken["user2"]["user_info"];
                if (tUserInfo2 == null)
                {
                    return false;
                }

                // The top-level status fields are copied first because ReadContractData runs
                // afterwards. It overwrites Contract_id with the contract's own id, or an empty
                // string, and it replaces the status fields only when the contract token has a
                // data object; without data, the values set here remain.
                mColContract.Contract_id = mJToken["contract_id"] != null ? mJToken["contract_id"].ToString() : "";
                mColContract.HasContract = mJToken["hasContract"] != null ? mJToken["hasContract"].ToString() : "";
                mColContract.Paid = mJToken["paid"] != null ? mJToken["paid"].ToString() : "";
                mColContract.User_type = mJToken["user_type"] != null ? mJToken["user_type"].ToString() : "";
                mColContract.Other_user_type = mJToken["other_user_type"] != null ? mJToken["other_user_type"].ToString() : "";
                mColContract.Loaded = mJToken["loaded"] != null ? mJToken["loaded"].ToString() : "";
                mColContract.Commented = mJToken["commented"] != null ? mJToken["commented"].ToString() : "";
                mColContract.Closed = mJToken["closed"] != null ? mJToken["closed"].ToString() : "";
                mColContract.Signed = mJToken["signed"] != null ? mJToken["signed"].ToString() : "";
                mColContract.Sued = mJToken["sued"] != null ? mJToken["sued"].ToString() : "";
                mColContract.ComplainType = mJToken["complainType"] != null ? mJToken["complainType"].ToString() : "";
                mColContract.SystemTransferred = mJToken["systemTransferred"] != null ? mJToken["systemTransferred"].ToString() : "";
                mColContract.FundType = mJToken["fundType"] != null ? mJToken["fundType"].ToString() : "";
                mColContract.Party = mJToken["party"] != null ? mJToken["party"].ToString() : "";
                mColContract.StateNumber = mJToken["stateNumber"] != null ? mJToken["stateNumber"].ToString() : "";
                mColContract.AdminStateNumber = mJToken["adminStateNumber"] != null ? mJToken["adminStateNumber"].ToString() : "";

                ReadContractData(tContract, mColContract);
                ReadUserInfoData(tUserInfo1, mColUserInfo1);  //合同甲方信息
                ReadUserInfoData(tUserInfo2, mColUserInfo2);  //合同乙方信息

                return true;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        #endregion

        #region 车仓库
        /// <summary>
        /// 获取车仓库列表
        /// </summary>
        /// <param name="sType">0不限 1进 2出</param>
        /// <param name="sPage">第几页 对于Android，默认 1</param>
        /// <param name="sCount">显示数量 对于Android 默认 10</param>
        /// <returns></returns>
        public static List<ColGarageList> cmdGetGarageList(string sType, string sPage, string sCount)
        {
            // Reads one page of the garage list from /garage. Each element of trucks becomes a
            // ColGarageList via ReadGarageListData, which also shortens long text for display. A
            // missing reply or key gives null, and an empty array gives an empty list.
            IDictionary<string, string> paramValues = null;
            JToken trucks = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("type", sType);
                paramValues.Add("page", sPage);
                paramValues.Add("count", sCount);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/garage", paramValues) as JToken;
                // The page and count values are passed through as strings with no defaults applied
                // here; the caller supplies them.
                if (mJToken == null)
                {
                    return null;
                }

                trucks = mJToken["trucks"];
                if (trucks == null)
                {
                    return null;
                }

                List<ColGarageList> lstGarageList = new List<ColGarageList>();
                if (trucks.ToString().Length == 2)      //返回[]空值
                {
                    return lstGarageList;
                }

                foreach (JToken Table in trucks)
                {
                    ColGarageList mColGarageList = new ColGarageList();
                    ReadGarageListData(Table, mColGarageList);
                    lstGarageList.Add(mColGarageList);
                }
                return lstGarageList;

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 搜索车仓库列表
        /// </summary>
        /// <param name="sNumber">车牌号(模糊搜索)</param>
        /// <param name="sName">姓名(模糊搜索)</param>
        /// <param name="sMobile">手机号(模糊搜索)</param>
        /// <param name="sLength">车长</param>
        /// <param name="sType">类型</param>
        /// <param name="sAddress">当前位置(模糊搜索)</param>
        /// <param name="sLines">常跑路线(模糊搜索)</param>
        /// <param name="sMemo">备注(模糊搜索)</param>
        /// <param name="sPage">第几页</param>
        /// <param name="sCount">显示数量</param>
        /// <returns></returns>
        public static List<ColGarageList> cmdGetGarageListSearch(string sNumber, string sName, string sMobile, string sLength, string sType, string sAddress, string sLines, string sMemo, string sPage, string sCount)
        {
            // Handles the result the same way as cmdGetGarageList but sends every filter to
            // /garage/search, empty ones included, so an empty filter is still present in the
            // request.
            IDictionary<string, string> paramValues = null;
            JToken trucks = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("car_number", sNumber);
                paramValues.Add("name", sName);
                paramValues.Add("mobile", sMobile);
                paramValues.Add("car_length", sLength);
                paramValues.Add("car_type", sType);
                paramValues.Add("car_address", sAddress);
                paramValues.Add("often_lines", sLines);
                paramValues.Add("memo", sMemo);
                paramValues.Add("page", sPage);
                paramValues.Add("count", sCount);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/garage/search", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                trucks = mJToken["trucks"];
                if (trucks == null)
                {
                    return null;
                }

                List<ColGarageList> lstGarageList = new List<ColGarageList>();
                if (trucks.ToString().Length == 2)      //返回[]空值
                {
                    return lstGarageList;
                }

                foreach (JToken Table in trucks)
                {
                    ColGarageList mColGarageList = new ColGarageList();
                    ReadGarageListData(Table, mColGarageList);
                    lstGarageList.Add(mColGarageList);
                }
                return lstGarageList;

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 点击[完成]时，根据手机号检查
        /// </summary>
        /// <param name="sMobile">手机号码</param>
        /// <param name="bCreate">当为True时，表示可以新增车仓库；当为False时，表示只能修改车仓库</param>
        /// <returns>返回user_id，若为0，则是新用户；若>0，则为老用户</returns>
        public static string cmdCheckGarageMobile(string sMobile, ref Boolean bCreate)
        {
            // Looks up a mobile number on /garage/check_num and returns the trimmed user_id. It
            // also sets bCreate, which tells the caller whether to add a new garage entry or edit
            // an existing one. bCreate is set to false before the request, so any exception leaves
            // it false.
            IDictionary<string, string> paramValues = null;

            try
            {
                //设置提交值
                bCreate = false;

                paramValues = new Dictionary<string, string>();
                paramValues.Add("mobile", sMobile);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/garage/check_num", paramValues) as JToken;
                // A missing reply or a missing user_id throws rather than returning, so the caller
                // never gets a user ID without a matching bCreate value.
                if (mJToken == null)
                {
                    throw new Exception("mJToken为null");
                }

                if (mJToken["user_id"] == null)
                {
                    throw new Exception("user_id没值");
                }

                // Worked cases: user_id 0 gives bCreate true. user_id 57 with both user_name and
                // car_number empty or absent also gives true. user_id 57 with either of them
                // filled gives false. In every case the returned string is the trimmed user_id.
                if (mJToken["user_id"].ToString().Trim().Equals("0"))
                {
                    bCreate = true;     //表示新用户
                }
                else
                {
                    string sName = mJToken["user_name"] != null ? mJToken["user_name"].ToString() : "";
                    string sNum = mJToken["car_number"] != null ? mJToken["car_number"].ToString() : "";

                    if (sName.Length == 0 && sNum.Length == 0)   //信息为空
                    {
                        bCreate = true;
                    }
                    else
                    {
                        bCreate = false;
                    }
                }

                return mJToken["user_id"].ToString().Trim();

            }
            catch (Exception ee)
            {
                throw ee;
            }
        }


        /// <summary>
        /// 新建车仓库(返还JToken成功表示)
        /// </summary>
        /// 
        public static Object cmdSubmitGarageNew(string sMobile, string sName, string sNumber, string sLength, string sWidth,
                                                string sType, string sVolume, string sLoad, string sLine_go, string sLine_to, string sMemo)
        {
            // Posts a new garage entry to /garage. The route is sent as the separate fields
            // line_go and line_to, whereas the update call sends a single line field.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("mobile", sMobile);
                paramValues.Add("name", sName);
                paramValues.Add("number", sNumber);
                paramValues.Add("length", sLength);
                paramValues.Add("width", sWidth);
                paramValues.Add("type", sType);
                paramValues.Add("volume", sVolume);
                paramValues.Add("load", sLoad);
                paramValues.Add("line_go", sLine_go);
                paramValues.Add("line_to", sLine_to);
                paramValues.Add("memo", sMemo);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/garage", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 修改车仓库(返还JToken成功表示)
        /// </summary>
        /// 
        public static Object cmdSubmitGarageUpd(string sId, string sMobile, string sName, string sNumber, string sLength, string sWidth,
                                                string sType, string sVolume, string sLoad, string sLine, string sMemo)
        {
            // Posts to /garage/modify with the entry id first. The remaining fields mirror the
            // new-entry call, except that the route is one line value.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("id", sId);
                paramValues.Add("mobile", sMobile);
                paramValues.Add("name", sName);
                paramValues.Add("number", sNumber);
                paramValues.Add("length", sLength);
                paramValues.Add("width", sWidth);
                paramValues.Add("type", sType);
                paramValues.Add("volume", sVolume);
                paramValues.Add("load", sLoad);
                paramValues.Add("line", sLine);
                paramValues.Add("memo", sMemo);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/garage/modify", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 修改车仓库[有]状态(返还JToken成功表示)
        /// </summary>
        /// 
        public static Object cmdPutGarageHave(string sUserId, string sMemo)
        {
            // PUTs a trimmed memo to the garage path of one user and returns the raw reply.
            IDictionary<string, string> paramValues = null;
            StringBuilder SBURL = null;

            try
            {
                // For user 57 the path is /garage/57, with the ID appended without trimming or
                // escaping. sMemo must not be null, because Trim is called on it.
                SBURL = new StringBuilder();
                SBURL.Append("/garage/");
                SBURL.Append(sUserId);

                paramValues = new Dictionary<string, string>();
                paramValues.Add("memo", sMemo.Trim());

                //02. 服务器
                return AComLinkHttps.oSubmitPutData(SBURL.ToString(), paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除车仓库(返还True成功，False失败)
        /// </summary>
        /// 
        public static Boolean cmdSubmitGarageDel(string sId)
        {
            // Posts the id to /garage/remove; a non-null reply maps to true and a null reply to
            // false.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("id", sId);

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPostData("/garage/remove", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取车仓库详情
        /// </summary>
        /// 
        /// <param name="sUserId">车仓库Id</param>
        public static ColGarageInfo cmdGetGarageInfo(string sUserId)
        {
            // GETs /garage/{id} and maps the whole reply object with ReadGarageInfoData. Only a
            // missing reply gives null, so a reply lacking fields still returns an object of empty
            // strings, with Address set to the no-location notice.
            StringBuilder SBURL = null;

            try
            {
                SBURL = new StringBuilder();
                SBURL.Append("/garage/");
                SBURL.Append(sUserId);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataNoParm(SBURL.ToString()) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                ColGarageInfo p_ColGarageInfo = new ColGarageInfo();
                ReadGarageInfoData(mJToken, p_ColGarageInfo);        //读取返回信息

                return p_ColGarageInfo;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 是否允许修改车辆类型
        /// </summary>
        /// <param name="sUserId">车仓库Id</param>
        /// <returns>返还True表示允许修改、false 表示不允许修改</returns>
        public static Boolean cmdGetGarageUpdType(string sUserId)
        {
            // Loads the same /garage/{id} record as cmdGetGarageInfo, but only to decide whether
            // the vehicle type may be changed.
            StringBuilder SBURL = null;

            try
            {
                SBURL = new StringBuilder();
                SBURL.Append("/garage/");
                SBURL.Append(sUserId);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataNoParm(SBURL.ToString()) as JToken;
                if (mJToken == null)
                {
                    return false;
                }

                if (mJToken["approve_1_status"] == null)
                {
                    return false;
                }

                if (mJToken["approve_2_status"] == null)
                {
                    return false;
                }

                // Both statuses must read exactly 0, with no trimming. Values of 0 and 0 give
                // true; 0 and 1, or a 0 with surrounding spaces, give false, as does a missing
                // status above.
                if (mJToken["approve_1_status"].ToString().Equals("0") && mJToken["approve_2_status"].ToString().Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }


        //获取车辆位置标识
        public static ColGarageInfo cmdGetUserLocations(string sUserId)
        {
            // GETs /locations/{id} and reuses ReadGarageInfoData. Location keys such as address,
            // coordinates, province, city and district are filled, and every garage field absent
            // from this reply becomes an empty string.
            StringBuilder SBURL = null;

            try
            {
                SBURL = new StringBuilder();
                SBURL.Append("/locations/");
                SBURL.Append(sUserId);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataNoParm(SBURL.ToString()) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                ColGarageInfo p_ColGarageInfo = new ColGarageInfo();
                ReadGarageInfoData(mJToken, p_ColGarageInfo);        //读取返回信息

                return p_ColGarageInfo;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 添加到联系表、记录电话次数(返还True表示成功、false 失败)
        /// <summary>
        /// PUTs is_call=1 with both the goods and the truck ID to /call_attention/update; the bool
        /// only reflects whether a reply came back.
        /// </summary>
        public static Boolean cmdPutCall(string sGoods_id, string sTruck_id)
        {
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("is_call", "1");
                paramValues.Add("goods_id", sGoods_id);
                paramValues.Add("truck_id", sTruck_id);

                //02. 服务器
                Object p_Object = AComLinkHttps.oSubmitPutData("/call_attention/update", paramValues);

                if (p_Object == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 保险
        /// <summary>
        /// 加入保险申请
        /// </summary>
        /// <param name="sInsured_amount">投保金额</param>
        /// <param name="sInsurance_name">保险公司名称</param>
        /// <param name="sRatio">保险费率</param>
        /// <param name="sRecognizee_name">被保险人</param>
        /// <param name="sGoods_name">货物名称</param>
        /// <param name="sPack_qty">包装数量</param>
        /// <param name="sGoods_type_no">货物种类代码</param>
        /// <param name="sTransport">运输工具</param>
        /// <param name="sFrom_loc">起运地</param>
        /// <param name="sTo_loc">目的地</param>
        /// <param name="sDeparture_date">启程日期, 同eff_date</param>
        /// <param name="sEff_date">生效日期</param>
        /// <returns></returns>
        public static Object cmdAddInsurance(string sInsured_amount, string sInsurance_name, string sRatio, string sRecognizee_name,
                                             string sGoods_name, string sPack_qty, string sGoods_type_no, string sTransport, string sFrom_loc,
                                             string sTo_loc, string sDeparture_date, string sEff_date)
        {
            // Posts an insurance application to /insurance with every argument under its own key,
            // and returns the raw reply for the caller to judge.
            IDictionary<string, string> paramValues = null;

            try
            {
                //设置提交值
                paramValues = new Dictionary<string, string>();
                paramValues.Add("insured_amount", sInsured_amount);
                paramValues.Add("insurance_name", sInsurance_name);
                paramValues.Add("ratio", sRatio);
                paramValues.Add("recognizee_name", sRecognizee_name);
                paramValues.Add("goods_name", sGoods_name);
                paramValues.Add("pack_qty", sPack_qty);
                paramValues.Add("goods_type_no", sGoods_type_no);
                paramValues.Add("transport", sTransport);
                paramValues.Add("from_loc", sFrom_loc);
                paramValues.Add("to_loc", sTo_loc);
                paramValues.Add("departure_date", sDeparture_date);
                paramValues.Add("eff_date", sEff_date);

                //02. 服务器
                return AComLinkHttps.oSubmitPostData("/insurance", paramValues);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取保险申请历史
        /// </summary>
        public static List<ColInsurance> cmdGetInsuranceList()
        {
            // GETs up to 100 applications with type all and maps the insurances array through
            // ReadInsuranceData. A null reply or missing key gives null, and an empty array gives
            // an empty list.
            IDictionary<string, string> paramValues = null;
            JToken tForms = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("type", "all");
                paramValues.Add("count", "100");


                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/insurance", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                tForms = mJToken["insurances"];
                if (tForms == null)
                {
                    return null;
                }

                List<ColInsurance> lstForm = new List<ColInsurance>();

                if (tForms.ToString().Length == 2)
                {
                    return lstForm;
                }

                foreach (JToken colInsuranceData in tForms)
                {
                    ColInsurance p_ColInsurance = new ColInsurance();
                    ReadInsuranceData(colInsuranceData, p_ColInsurance);
                    lstForm.Add(p_ColInsurance);
                }

                return lstForm;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 获取保险申请细节
        /// </summary>
        /// <param name="sInsuranceId">保险单Id</param>
        public static ColInsurance cmdGetInsuranceDetail(string sInsuranceId)
        {
            // Uses the same /insurance path with type single and an insurance_id, and maps the
            // whole reply as one record. Only a missing reply gives null.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();
                paramValues.Add("type", "single");
                paramValues.Add("insurance_id", sInsuranceId);

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/insurance", paramValues) as JToken;
                if (mJToken == null)
                {
                    return null;
                }

                //对值进行赋值
                ColInsurance p_ColInsurance = new ColInsurance();
                ReadInsuranceData(mJToken, p_ColInsurance);

                return p_ColInsurance;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 获取是否需要保险开关值
        /// </summary>
        public static Boolean cmdGetSwitch()
        {
            // Reads the insurance switch from /version/switch. An empty, not null, parameter
            // dictionary is passed. Only the trimmed value 1 counts as on: 1 gives true, 0 or 2
            // give false, and a missing reply or key throws.
            IDictionary<string, string> paramValues = null;

            try
            {
                paramValues = new Dictionary<string, string>();

                //02. 服务器
                JToken mJToken = AComLinkHttps.oGetDataByParm("/version/switch", paramValues) as JToken;
                if (mJToken == null)
                {
                    throw new Exception("mJToken为null");
                }

                if (mJToken["insurance"] == null)
                {
                    throw new Exception("insurance没值");
                }

                if (mJToken["insurance"].ToString().Trim().Equals("1"))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ee)
            {
                throw ee;
            }

        }
        #endregion

        #region 私有函数
        /// <summary>
        /// 设置GridView字段格式
        /// </summary>
        /// <returns></returns>
        private static DataSet CreatTable()
        {
            // Builds the one-table DataSet used by cmdGetNewVersionInfo, with four string columns
            // in the order force_update, version, url and remark. Type.GetType of System.String is
            // the same type as typeof(string). A column renamed here must also be renamed where
            // the cells are set.
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();

            DataColumn dc_force_update = new DataColumn();
            dc_force_update.DataType = System.Type.GetType("System.String");
            dc_force_update.ColumnName = "force_update";

            DataColumn dc_version = new DataColumn();
            dc_version.DataType = System.Type.GetType("System.String");
            dc_version.ColumnName = "version";

            DataColumn dc_url = new DataColumn();
            dc_url.DataType = System.Type.GetType("System.String");
            dc_url.ColumnName = "url";

            DataColumn dc_remark = new DataColumn();
            dc_remark.DataType = System.Type.GetType("System.String");
            dc_remark.ColumnName = "remark";

            dt.Columns.Add(dc_force_update);
            dt.Columns.Add(dc_version);
            dt.Columns.Add(dc_url);
            dt.Columns.Add(dc_remark);

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// 读“/user”返回的UserInfo信息
        /// </summary>
        private static void ReadUserInfoData(JToken mJToken, ColUserInfo mColUserInfo)
        {
            try
            {
                // Each line follows the same rule: a missing key gives an empty string, and a
                // present key gives the token's text. A JSON null value is a token rather than a
                // C# null, and its text is also empty; a nested object or array comes out as its
                // JSON text.
                mColUserInfo.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";                         //用户Id
                mColUserInfo.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";             //用户编号
                mColUserInfo.Type = mJToken["type"] != null ? mJToken["type"].ToString() : "";                   //A 货主B 司机
                mColUserInfo.Id_name = mJToken["id_name"] != null ? mJToken["id_name"].ToString() : "";          //’姓名’
                mColUserInfo.Mobile = mJToken["mobile"] != null ? mJToken["mobile"].ToString() : "";             //手机号码
                mColUserInfo.Callerloc = mJToken["callerloc"] != null ? mJToken["callerloc"].ToString() : "";    //‘归属地’
                mColUserInfo.Status = mJToken["status"] != null ? mJToken["status"].ToString() : "";             //’状态’:1正常，2冻结，3黑名单
                mColUserInfo.Approve_status_1 = mJToken["approve_status_1"] != null ? mJToken["approve_status_1"].ToString() : "";
                mColUserInfo.Approve_status_2 = mJToken["approve_status_2"] != null ? mJToken["approve_status_2"].ToString() : "";
                mColUserInfo.Address = mJToken["address"] != null ? mJToken["address"].ToString() : "";          //‘地址’
                // The keys keep their a_ and b_ prefixes exactly as the reply names them; a key
                // the reply omits for a given user simply reads as empty.
                mColUserInfo.Company_name = mJToken["b_company_name"] != null ? mJToken["b_company_name"].ToString() : "";     //"公司名称" B
                mColUserInfo.Id_card = mJToken["a_id_card"] != null ? mJToken["a_id_card"].ToString() : "";      //"身份证" A
                mColUserInfo.Car_number = mJToken["b_car_number"] != null ? mJToken["b_car_number"].ToString() : "";       //"车牌号" B
                mColUserInfo.Contract_id = mJToken["contract_id"] != null ? mJToken["contract_id"].ToString() : "";       //"合同Id" B
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读“/user”返回的Current UserInfo信息
        /// </summary>
        private static void ReadCurUserInfoData(JToken mJToken, ColCurUserInfo mColCurUserInfo)
        {
            // Maps the shared user keys the same way ReadUserInfoData does and adds the user's
            // region, taken from region_info. The first three array entries fill province, city
            // and area, in that order.
            try
            {
                mColCurUserInfo.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";                         //用户Id
                mColCurUserInfo.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";             //用户编号
                mColCurUserInfo.Type = mJToken["type"] != null ? mJToken["type"].ToString() : "";                   //A 货主B 司机
                mColCurUserInfo.Id_name = mJToken["id_name"] != null ? mJToken["id_name"].ToString() : "";          //’姓名’
                mColCurUserInfo.Mobile = mJToken["mobile"] != null ? mJToken["mobile"].ToString() : "";             //手机号码
                mColCurUserInfo.Callerloc = mJToken["callerloc"] != null ? mJToken["callerloc"].ToString() : "";    //‘归属地’
                mColCurUserInfo.Status = mJToken["status"] != null ? mJToken["status"].ToString() : "";             //’状态’:1正常，2冻结，3黑名单
                mColCurUserInfo.Approve_status_1 = mJToken["approve_status_1"] != null ? mJToken["approve_status_1"].ToString() : "";
                mColCurUserInfo.Approve_status_2 = mJToken["approve_status_2"] != null ? mJToken["approve_status_2"].ToString() : "";
                mColCurUserInfo.Address = mJToken["address"] != null ? mJToken["address"].ToString() : "";          //‘地址’
                mColCurUserInfo.Company_name = mJToken["b_company_name"] != null ? mJToken["b_company_name"].ToString() : "";     //"公司名称" B
                mColCurUserInfo.Id_card = mJToken["a_id_card"] != null ? mJToken["a_id_card"].ToString() : "";      //"身份证" A

                // region_info is read last, so the early returns below leave every other field
                // already set. They only skip the region fields, which keep whatever the new
                // object held.
                if (mJToken["region_info"] != null)
                {
                    if (mJToken["region_info"].ToString().Length == 0) //空值
                    {
                        return;
                    }

                    // The token is turned into text and parsed again. An empty JSON string has
                    // zero-length text and returns above. lgTurnJArray gives null instead of
                    // throwing when region_info is not an array, for example an object, and the
                    // region is then skipped. An empty array parses and the loop does nothing.
                    JArray tJar = lgTurnJArray(mJToken["region_info"].ToString());
                    if (tJar == null)
                    {
                        return;
                    }

                    int iIdx = 0;
                    foreach (JToken TableObj in tJar)
                    {
                        // Position decides the meaning: index 0 is province, 1 is city, 2 is area,
                        // and a fourth or later entry is ignored. For two entries with region ids
                        // 11 and 1101, only province and city are set. Each entry needs a region
                        // object, or the second indexer runs on null and throws.
                        switch (iIdx)
                        {
                            case 0:
                                mColCurUserInfo.Region_ProvId = TableObj["region"]["id"] != null ? TableObj["region"]["id"].ToString() : "";
                                mColCurUserInfo.Region_ProvName = TableObj["region"]["name"] != null ? TableObj["region"]["name"].ToString() : "";
                                break;
                            case 1:
                                mColCurUserInfo.Region_CityId = TableObj["region"]["id"] != null ? TableObj["region"]["id"].ToString() : "";
                                mColCurUserInfo.Region_CityName = TableObj["region"]["name"] != null ? TableObj["region"]["name"].ToString() : "";
                                break;
                            case 2:
                                mColCurUserInfo.Region_AreaId = TableObj["region"]["id"] != null ? TableObj["region"]["id"].ToString() : "";
                                mColCurUserInfo.Region_AreaName = TableObj["region"]["name"] != null ? TableObj["region"]["name"].ToString() : "";
                                break;
                        }

                        iIdx++;
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取用户常用发卡地
        /// </summary>
        /// <param name="mJToken"></param>
        /// <returns></returns>
        private static List<string> ReadUserProv(JToken mJToken)
        {
            // Turns a token holding a JSON array of IDs into a list of trimmed strings, so an
            // array of " 11" and "12 " becomes 11 and 12. It returns null when the token's text is
            // empty or does not parse as an array; an empty array gives an empty list.
            try
            {
                if (mJToken.ToString().Length == 0) //空值
                {
                    return null;
                }

                JArray tJar = lgTurnJArray(mJToken.ToString());
                if (tJar == null)
                {
                    return null;
                }

                List<string> lstList = new List<string>();
                foreach (JToken TableObj in tJar)
                {
                    // Each element's text is trimmed; a nested object or array element is added as
                    // its JSON text.
                    lstList.Add(TableObj.ToString().Trim());
                }

                return lstList;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Parses text as a JSON array and swallows every parse error by returning null, so callers
        /// treat bad or non-array text as no data rather than as a failure.
        /// </summary>
        private static JArray lgTurnJArray(string sStr)
        {
            try
            {
                return JArray.Parse(sStr);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 读取货源列表/卡车列表公共部分
        /// </summary>
        private static void ReadGoodsListData(JToken mJToken, ColGoodsList mColGoodsList)
        {
            try
            {
                // Fills only the list-row fields shared by goods and truck listings: id, start and
                // destination regions, publisher, description, start time and record_num. Absent
                // keys become empty strings.
                mColGoodsList.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";
                mColGoodsList.Go_region = mJToken["go_region"] != null ? mJToken["go_region"].ToString() : "";
                mColGoodsList.To_region = mJToken["to_region"] != null ? mJToken["to_region"].ToString() : "";
                mColGoodsList.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";
                mColGoodsList.Descriptions = mJToken["descriptions"] != null ? mJToken["descriptions"].ToString() : "";  
                mColGoodsList.Go_time = mJToken["go_time"] != null ? mJToken["go_time"].ToString() : "";
                mColGoodsList.Record_num = mJToken["record_num"] != null ? mJToken["record_num"].ToString() : "";
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取返回的货源详情信息
        /// </summary>
        private static void ReadGoodsInfoData(JToken mJToken, ColGoodsInfo mColGoodsInfo)
        {
            try
            {
                // Maps a goods source object onto ColGoodsInfo. It is used both for the detail
                // view and for each element of the goods list from cmdGetMyGoods.
                mColGoodsInfo.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";                                       //表记录的Id
                mColGoodsInfo.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";                         //' 货源编号'
                mColGoodsInfo.Type = mJToken["type"] != null ? mJToken["type"].ToString() : "";                               //' 类型'


                mColGoodsInfo.Go_province_id = mJToken["go_province_id"] != null ? mJToken["go_province_id"].ToString() : "";    //'出发地-省 ('
                mColGoodsInfo.Go_city_id = mJToken["go_city_id"] != null ? mJToken["go_city_id"].ToString() : "";               //'出发地-市 ('
                mColGoodsInfo.Go_county_id = mJToken["go_county_id"] != null ? mJToken["go_county_id"].ToString() : "";         //'出发地-县 ('

                mColGoodsInfo.Go_street = mJToken["go_street"] != null ? mJToken["go_street"].ToString() : "";              //' 出发地街道地址'


                mColGoodsInfo.To_province_id = mJToken["to_province_id"] != null ? mJToken["to_province_id"].ToString() : "";     //'目的地-省 ('
                mColGoodsInfo.To_city_id = mJToken["to_city_id"] != null ? mJToken["to_city_id"].ToString() : "";                //'目的地-市 ('
                mColGoodsInfo.To_county_id = mJToken["to_county_id"] != null ? mJToken["to_county_id"].ToString() : "";          //'目的地-县 ('

                mColGoodsInfo.To_street = mJToken["to_street"] != null ? mJToken["to_street"].ToString() : "";               //' 目的地街道地址'


                mColGoodsInfo.Length = mJToken["length"] != null ? mJToken["length"].ToString() : "";                         //' 车长'
                mColGoodsInfo.Quantity = mJToken["quantity"] != null ? mJToken["quantity"].ToString() : "";                   //' 数量 (单）'
                mColGoodsInfo.Volume = mJToken["volume"] != null ? mJToken["volume"].ToString() : "";                         //' 重量 (吨）'
                mColGoodsInfo.Load = mJToken["load"] != null ? mJToken["load"].ToString() : "";                                  //' 收费 (元）'


                mColGoodsInfo.Distance = mJToken["distance"] != null ? mJToken["distance"].ToString() : "";                   //' 路程 (公里）'
                mColGoodsInfo.Duration = mJToken["duration"] != null ? mJToken["duration"].ToString() : "";                   //' 耗时 (秒）'


                mColGoodsInfo.Hits = mJToken["hits"] != null ? mJToken["hits"].ToString() : "";                               //' 阅读次数'


                mColGoodsInfo.Go_time = mJToken["go_time"] != null ? mJToken["go_time"].ToString() : "";                          //' 出发时间Id （208 = 立即出发 ..)'
                mColGoodsInfo.Go_time_description = mJToken["go_time_description"] != null ? mJToken["go_time_description"].ToString() : "";    //' 出发时间'
                mColGoodsInfo.Status = mJToken["status"] != null ? mJToken["status"].ToString() : "";                               //' 状态Id （208 = 未成交）'

                // The goods type falls back to goods_name when settings_sub_id is absent, so the
                // field holds whichever key the reply carries; only when both are missing is it
                // empty.
                if (mJToken["settings_sub_id"] != null)
                {
                    mColGoodsInfo.Settings_sub_id = mJToken["settings_sub_id"].ToString();      //' Setting 货物类型'
                }
                else
                {
                    mColGoodsInfo.Settings_sub_id = mJToken["goods_name"] != null ? mJToken["goods_name"].ToString() : "";
                }

                
                // Region names, counts and the publisher are read from flat keys, so replies from
                // the detail path and the list path fill the same properties.
                mColGoodsInfo.Go_region = mJToken["go_region"] != null ? mJToken["go_region"].ToString() : "";                      //' 出发地'
                mColGoodsInfo.To_region = mJToken["to_region"] != null ? mJToken["to_region"].ToString() : "";                      //' 目的地'
                mColGoodsInfo.Descriptions = mJToken["descriptions"] != null ? mJToken["descriptions"].ToString() : "";             //' 细节描述'
                mColGoodsInfo.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";                         //’发布者’
                mColGoodsInfo.Record_num = mJToken["record_num"] != null ? mJToken["record_num"].ToString() : "";                //’联系’
                mColGoodsInfo.Readed_num = mJToken["readed_num"] != null ? mJToken["readed_num"].ToString() : "";                //’全部’
                mColGoodsInfo.Unread_num = mJToken["unread_num"] != null ? mJToken["unread_num"].ToString() : "";                //’未查看’
                mColGoodsInfo.Attention_num = mJToken["attention_num"] != null ? mJToken["attention_num"].ToString() : "";       //’查看’
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取返回的卡车详情信息
        /// </summary>
        private static void ReadTruckInfoData(JToken mJToken, ColTruckInfo mColTruckInfo)
        {
            try
            {
                // Maps a truck source object onto ColTruckInfo. Destinations come as five separate
                // keys, to_region_id_1 to to_region_id_5, each read on its own, so a truck with
                // two destinations has the last three empty.
                mColTruckInfo.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";                                       //表记录的Id
                mColTruckInfo.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";                       //' 车辆编号'
                mColTruckInfo.Type = mJToken["type"] != null ? mJToken["type"].ToString() : "";                               //' 类型'


                mColTruckInfo.Go_province_id = mJToken["go_province_id"] != null ? mJToken["go_province_id"].ToString() : "";         //'出发地-省'
                mColTruckInfo.Go_city_id = mJToken["go_city_id"] != null ? mJToken["go_city_id"].ToString() : "";                  //'出发地-市'
                mColTruckInfo.Go_county_id = mJToken["go_county_id"] != null ? mJToken["go_county_id"].ToString() : "";            //'出发地-县'

                mColTruckInfo.To_region_id1 = mJToken["to_region_id_1"] != null ? mJToken["to_region_id_1"].ToString() : "";       //' 目的地-Id 1'       
                mColTruckInfo.To_region_id2 = mJToken["to_region_id_2"] != null ? mJToken["to_region_id_2"].ToString() : "";       //' 目的地-Id 2'       
                mColTruckInfo.To_region_id3 = mJToken["to_region_id_3"] != null ? mJToken["to_region_id_3"].ToString() : "";       //' 目的地-Id 3'       
                mColTruckInfo.To_region_id4 = mJToken["to_region_id_4"] != null ? mJToken["to_region_id_4"].ToString() : "";       //' 目的地-Id 4'       
                mColTruckInfo.To_region_id5 = mJToken["to_region_id_5"] != null ? mJToken["to_region_id_5"].ToString() : "";       //' 目的地-Id 5'

                mColTruckInfo.Go_time = mJToken["go_time"] != null ? mJToken["go_time"].ToString() : "";                            //' 出发时间Id (208=立即出发...)'
                mColTruckInfo.Go_time_description = mJToken["go_time_description"] != null ? mJToken["go_time_description"].ToString() : "";     //' 出发时间'
                mColTruckInfo.Length = mJToken["length"] != null ? mJToken["length"].ToString() : "";                         //' 车长'
                mColTruckInfo.Quantity = mJToken["quantity"] != null ? mJToken["quantity"].ToString() : "";                   //' 数量 (单）'
                mColTruckInfo.Volume = mJToken["volume"] != null ? mJToken["volume"].ToString() : "";                         //' 载重'
                mColTruckInfo.Load = mJToken["load"] != null ? mJToken["load"].ToString() : "";                               //'车容积'
                mColTruckInfo.Hits = mJToken["hits"] != null ? mJToken["hits"].ToString() : "";                               //' 阅读次数'
                mColTruckInfo.Status = mJToken["status"] != null ? mJToken["status"].ToString() : "";                                //' 状态Id (208 = 未成交）'

                mColTruckInfo.Descriptions = mJToken["descriptions"] != null ? mJToken["descriptions"].ToString() : "";              //' 细节描述'
                mColTruckInfo.Go_region = mJToken["go_region"] != null ? mJToken["go_region"].ToString() : "";                      //' 出发地区'
                mColTruckInfo.To_region = mJToken["to_region"] != null ? mJToken["to_region"].ToString() : "";                      //' 目的地地区'
                mColTruckInfo.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";                             //’发布者’
                mColTruckInfo.Record_num = mJToken["record_num"] != null ? mJToken["record_num"].ToString() : "";                    //’联系’
                mColTruckInfo.Readed_num = mJToken["readed_num"] != null ? mJToken["readed_num"].ToString() : "";                    //’全部’
                mColTruckInfo.Unread_num = mJToken["unread_num"] != null ? mJToken["unread_num"].ToString() : "";                    //’未查看’
                mColTruckInfo.Attention_num = mJToken["attention_num"] != null ? mJToken["attention_num"].ToString() : "";           //’查看’
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取合同信息
        /// </summary>
        private static void ReadContractData(JToken mJToken, ColContract mColContract)
        {
            // Maps a contract object onto ColContract and accepts two reply shapes: flat
            // snake-case keys such as go_region_id and carsource_id, and nested goAddress,
            // toAddress and goodsSource objects with camel-case keys. Order matters, because the
            // nested blocks at the end overwrite values set earlier from flat keys.
            try
            {
                // Status flags are read from the nested data object only when it exists. Otherwise
                // they keep their previous values, which lets cmdGetContractDetail keep the values
                // it set from the top level.
                if (mJToken["data"] != null)
                {
                    JToken dJToken = mJToken["data"];
                    mColContract.HasContract = dJToken["hasContract"] != null ? dJToken["hasContract"].ToString() : "";
                    mColContract.Paid = dJToken["paid"] != null ? dJToken["paid"].ToString() : "";
                    mColContract.User_type = dJToken["user_type"] != null ? dJToken["user_type"].ToString() : "";
                    mColContract.Other_user_type = dJToken["other_user_type"] != null ? dJToken["other_user_type"].ToString() : "";
                    mColContract.Loaded = dJToken["loaded"] != null ? dJToken["loaded"].ToString() : "";
                    mColContract.Commented = dJToken["commented"] != null ? dJToken["commented"].ToString() : "";
                    mColContract.Closed = dJToken["closed"] != null ? dJToken["closed"].ToString() : "";
                    mColContract.Signed = dJToken["signed"] != null ? dJToken["signed"].ToString() : "";
                    mColContract.Sued = dJToken["sued"] != null ? dJToken["sued"].ToString() : "";
                    mColContract.ComplainType = dJToken["complainType"] != null ? dJToken["complainType"].ToString() : "";
                    mColContract.SystemTransferred = dJToken["systemTransferred"] != null ? dJToken["systemTransferred"].ToString() : "";
                    mColContract.FundType = dJToken["fundType"] != null ? dJToken["fundType"].ToString() : "";
                    mColContract.Party = dJToken["party"] != null ? dJToken["party"].ToString() : "";
                    mColContract.StateNumber = dJToken["stateNumber"] != null ? dJToken["stateNumber"].ToString() : "";
                    mColContract.AdminStateNumber = dJToken["adminStateNumber"] != null ? dJToken["adminStateNumber"].ToString() : "";

                }

                // Contract_id is always assigned from id, so a token without id clears any ID the
                // object held before.
                mColContract.Action = mJToken["action"] != null ? mJToken["action"].ToString() : "";                    //' 更新中不支持'
                mColContract.Contract_id = mJToken["id"] != null ? mJToken["id"].ToString() : "";                       //' 结单的ID'
                // carsource_id wins over truckSourceId; if neither key is present the ID is empty.
                mColContract.Carsource_id = mJToken["carsource_id"] != null ? mJToken["carsource_id"].ToString() : (mJToken["truckSourceId"] != null ? mJToken["truckSourceId"].ToString() : ""); //' 卡车货源ID'
                mColContract.User_id_1 = mJToken["user_id_1"] != null ? mJToken["user_id_1"].ToString() : "";           //' 接单方（sign）'
                mColContract.User_id_2 = mJToken["user_id_2"] != null ? mJToken["user_id_2"].ToString() : "";           //' 出单方（request)
                mColContract.Go_province_id = mJToken["go_province_id"] != null ? mJToken["go_province_id"].ToString() : ""; //' 出发地'
                mColContract.Go_city_id = mJToken["go_city_id"] != null ? mJToken["go_city_id"].ToString() : "";         //' 出发地'
                mColContract.Go_county_id = mJToken["go_county_id"] != null ? mJToken["go_county_id"].ToString() : "";   //' 出发地'
                mColContract.Go_region_id = mJToken["go_region_id"] != null ? mJToken["go_region_id"].ToString() : "";   //' 出发地'
                mColContract.To_province_id = mJToken["to_province_id"] != null ? mJToken["to_province_id"].ToString() : "";            //' 目的地'
                mColContract.To_city_id = mJToken["to_city_id"] != null ? mJToken["to_city_id"].ToString() : "";                     //' 目的地'
                mColContract.To_county_id = mJToken["to_county_id"] != null ? mJToken["to_county_id"].ToString() : "";               //' 目的地'
                mColContract.To_region_id = mJToken["to_region_id"] != null ? mJToken["to_region_id"].ToString() : "";               //' 目的地'
                mColContract.Goods_id = mJToken["goods_id"] != null ? mJToken["goods_id"].ToString() : "";               //' 货源Id'
                mColContract.Total = mJToken["total"] != null ? mJToken["total"].ToString() : "";                       //' 总费用'
                mColContract.T_method = mJToken["t_method"] != null ? mJToken["t_method"].ToString() : "";              //' 支付方式'
                mColContract.Agency_fee = mJToken["agency_fee"] != null ? mJToken["agency_fee"].ToString() : "";        //' 中介费'
                mColContract.A_method = mJToken["a_method"] != null ? mJToken["a_method"].ToString() : "";              //' 手续费从谁走'
                mColContract.Go_street = mJToken["go_street"] != null ? mJToken["go_street"].ToString() : "";           //' 发货地详细地址'
                mColContract.To_street = mJToken["to_street"] != null ? mJToken["to_street"].ToString() : "";           //' 到货地详细地址'

                // Each description uses the same fallback chain: the snake-case key first, then
                // the shorter camel-case key, then an empty string. With only goDescription
                // present, Go_region_description takes its value.
                if (mJToken["go_region_description"] != null)
                {
                    mColContract.Go_region_description = mJToken["go_region_description"].ToString();
                }
                else
                {
                    if (mJToken["goDescription"] != null)
                    {
                        mColContract.Go_region_description = mJToken["goDescription"].ToString();
                    }
                    else
                    {
                        mColContract.Go_region_description = "";           //' 发货地详细地址'    
                    }
                }

                if (mJToken["to_region_description"] != null)
                {
                    mColContract.To_region_description = mJToken["to_region_description"].ToString();
                }
                else
                {
                    if (mJToken["toDescription"] != null)
                    {
                        mColContract.To_region_description = mJToken["toDescription"].ToString();
                    }
                    else
                    {
                        mColContract.To_region_description = "";           //' 到货地详细地址'   
                    }
                }

                // Both contract descriptions follow that chain: contract_description1 before
                // description1, and contract_description2 before description2.
                if (mJToken["contract_description1"] != null)
                {
                    mColContract.Contract_description1 = mJToken["contract_description1"].ToString();
                }
                else
                {
                    if (mJToken["description1"] != null)
                    {
                        mColContract.Contract_description1 = mJToken["description1"].ToString();
                    }
                    else
                    {
                        mColContract.Contract_description1 = "";             //' 描述信息1'      
                    }
                }

                if (mJToken["contract_description2"] != null)
                {
                    mColContract.Contract_description2 = mJToken["contract_description2"].ToString();
                }
                else
                {
                    if (mJToken["description2"] != null)
                    {
                        mColContract.Contract_description2 = mJToken["description2"].ToString();
                    }
                    else
                    {
                        mColContract.Contract_description2 = "";             //' 描述信息2'      
                    }
                }

                mColContract.Premium = mJToken["premium"] != null ? mJToken["premium"].ToString() : "";                 //' 卡车司机保险费'
                mColContract.Settings_sub_id = mJToken["settings_sub_id"] != null ? mJToken["settings_sub_id"].ToString() : "";     //' 货物类型'
                mColContract.Volume = mJToken["volume"] != null ? mJToken["volume"].ToString() : "";      //' 重量'
                mColContract.Load = mJToken["load"] != null ? mJToken["load"].ToString() : "";        //' 价格'
                mColContract.Go_time = mJToken["go_time"] != null ? mJToken["go_time"].ToString() : "";    //' 出发时间'

                // The general description follows the same order: contract_description, then
                // description, then empty.
                if (mJToken["contract_description"] != null)
                {
                    mColContract.Contract_description = mJToken["contract_description"].ToString();
                }
                else
                {
                    if (mJToken["description"] != null)
                    {
                        mColContract.Contract_description = mJToken["description"].ToString();
                    }
                    else
                    {
                        mColContract.Contract_description = "";       //' 描述信息'       
                    }
                }

                // Direction and the user fields are read as plain strings; nothing here interprets
                // their values.
                mColContract.Direction = mJToken["direction"] != null ? mJToken["direction"].ToString() : "";           //' 当我是作为出单方时，用 1： 当我是作为接单方时，用 -1'
                mColContract.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";                //' 用户 Id'
                mColContract.User_name = mJToken["user_name"] != null ? mJToken["user_name"].ToString() : "";        //' 用户名'
                mColContract.User_mobile = mJToken["user_mobile"] != null ? mJToken["user_mobile"].ToString() : "";  //' 用户电话'

                // When goAddress exists, its regionId and street replace Go_region_id and
                // Go_street set from flat keys above, even when the nested keys are missing: a
                // goAddress without street clears a go_street read earlier.
                if (mJToken["goAddress"] != null)
                {
                    JToken goJtoken = mJToken["goAddress"];
                    mColContract.Go_region_id = goJtoken["regionId"] != null ? goJtoken["regionId"].ToString() : "";      //' 发货地Orgin'
                    mColContract.Go_street = goJtoken["street"] != null ? goJtoken["street"].ToString() : "";           //' 发货详细地址'
                }
                if (mJToken["toAddress"] != null)
                {
                    JToken toJtoken = mJToken["toAddress"];
                    mColContract.To_region_id = toJtoken["regionId"] != null ? toJtoken["regionId"].ToString() : "";      //' 到货地Destination'
                    mColContract.To_street = toJtoken["street"] != null ? toJtoken["street"].ToString() : "";           //' 到货详细地址'
                }
                // goodsSource likewise overrides Goods_id, Settings_sub_id, Volume and Load, with
                // Settings_sub_id taking the nested name value.
                if (mJToken["goodsSource"] != null)
                {
                    JToken goodJtoken = mJToken["goodsSource"];
                    mColContract.Goods_id = goodJtoken["id"] != null ? goodJtoken["id"].ToString() : "";                 //' 合同库ID（资料已填）'
                    mColContract.Settings_sub_id = goodJtoken["name"] != null ? goodJtoken["name"].ToString() : "";      //' 货物类型'
                    mColContract.Volume = goodJtoken["volume"] != null ? goodJtoken["volume"].ToString() : "";           //' 载重'
                    mColContract.Load = goodJtoken["load"] != null ? goodJtoken["load"].ToString() : "";                 //' 车容'
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取车仓库列表信息
        /// </summary>
        private static void ReadGarageListData(JToken mJToken, ColGarageList mColGarageList)
        {
            try
            {
                // Maps a garage list entry and then prepares it for display: an empty address
                // becomes a fixed notice, and long route and address texts are cut and end with an
                // ellipsis.
                mColGarageList.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";
                mColGarageList.Mobile = mJToken["mobile"] != null ? mJToken["mobile"].ToString() : "";
                mColGarageList.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";
                mColGarageList.User_name = mJToken["user_name"] != null ? mJToken["user_name"].ToString() : "";
                mColGarageList.Length = mJToken["length"] != null ? mJToken["length"].ToString() : "";
                mColGarageList.Type_name = mJToken["type_name"] != null ? mJToken["type_name"].ToString() : "";
                mColGarageList.Load = mJToken["load"] != null ? mJToken["load"].ToString() : "";
                mColGarageList.Line = mJToken["line"] != null ? mJToken["line"].ToString() : "";
                mColGarageList.In_whitelist = mJToken["in_whitelist"] != null ? mJToken["in_whitelist"].ToString() : "";
                mColGarageList.Address = mJToken["address"] != null ? mJToken["address"].ToString() : "";
                // address_time goes through ModuleBLL.ConvertDateStrShort only when the key is
                // present; otherwise it is empty.
                mColGarageList.Address_time = mJToken["address_time"] != null ? ModuleBLL.ConvertDateStrShort(mJToken["address_time"].ToString()) : "";
                mColGarageList.Latitude = mJToken["latitude"] != null ? mJToken["latitude"].ToString() : "";
                mColGarageList.Longitude = mJToken["longitude"] != null ? mJToken["longitude"].ToString() : "";
                mColGarageList.Memo = mJToken["memo"] != null ? mJToken["memo"].ToString() : "";

                // The notice is 14 characters long, so the address truncation below leaves it
                // whole.
                if (mColGarageList.Address.Trim().Length == 0)
                {
                    mColGarageList.Address = "无定位，司机用快单可获取定位";
                }

                // Length is tested on the trimmed text but the cut is taken from the untrimmed
                // text. A 12-character route becomes its first 10 characters plus the ellipsis, 11
                // characters in all, while a route of exactly 10 is kept as it is.
                if (mColGarageList.Line.Trim().Length > 10)
                {
                    mColGarageList.Line = string.Format("{0}…", mColGarageList.Line.Substring(0, 10));
                }

                // Addresses get the same treatment at 14 characters, so a 20-character address
                // shows as its first 14 characters plus the ellipsis.
                if (mColGarageList.Address.Trim().Length > 14)
                {
                    mColGarageList.Address = string.Format("{0}…", mColGarageList.Address.Substring(0, 14));
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 读取车仓库详情
        /// </summary>
        private static void ReadGarageInfoData(JToken mJToken, ColGarageInfo mColGarageInfo)
        {
            Dictionary<string, string> mDictionary = null;

            try
            {
                // Maps a garage detail or location reply onto ColGarageInfo, including the route
                // list and the nested truck_info block; every absent key becomes an empty string.
                mColGarageInfo.Number = mJToken["number"] != null ? mJToken["number"].ToString() : "";
                mColGarageInfo.Mobile = mJToken["mobile"] != null ? mJToken["mobile"].ToString() : "";
                mColGarageInfo.User_name = mJToken["user_name"] != null ? mJToken["user_name"].ToString() : "";
                mColGarageInfo.Memo = mJToken["memo"] != null ? mJToken["memo"].ToString() : "";
                mColGarageInfo.Truck = mJToken["truck"] != null ? mJToken["truck"].ToString() : "";
                mColGarageInfo.Lines = mJToken["lines"] != null ? mJToken["lines"].ToString() : "";
                mColGarageInfo.In_whitelist = mJToken["in_whitelist"] != null ? mJToken["in_whitelist"].ToString() : "";
                mColGarageInfo.Approve_1_status = mJToken["approve_1_status"] != null ? mJToken["approve_1_status"].ToString() : "";
                mColGarageInfo.Approve_2_status = mJToken["approve_2_status"] != null ? mJToken["approve_2_status"].ToString() : "";
                mColGarageInfo.Address = mJToken["address"] != null ? mJToken["address"].ToString() : "";
                mColGarageInfo.Address_time = mJToken["address_time"] != null ? mJToken["address_time"].ToString() : "";
                mColGarageInfo.Latitude = mJToken["latitude"] != null ? mJToken["latitude"].ToString() : "";
                mColGarageInfo.Longitude = mJToken["longitude"] != null ? mJToken["longitude"].ToString() : "";
                mColGarageInfo.Remaining = mJToken["remaining"] != null ? mJToken["remaining"].ToString() : "";

                // each_line is parsed again from its text, and each element becomes a new two-key
                // dictionary, go and to, appended to the Each_line collection the object already
                // holds. This method neither creates nor clears that collection, so reading twice
                // into one object appends twice. Parse throws if each_line is not an array.
                if (mJToken["each_line"] != null)
                {
                    JArray tJar = JArray.Parse(mJToken["each_line"].ToString());
                    foreach (JToken jToken in tJar)
                    {
                        mDictionary = new Dictionary<string, string>();
                        mDictionary.Add("go", jToken["go_city_id"] != null ? jToken["go_city_id"].ToString() : "");
                        mDictionary.Add("to", jToken["to_city_id"] != null ? jToken["to_city_id"].ToString() : "");

                        mColGarageInfo.Each_line.Add(mDictionary);
                    }
                }

                // truck_info fields are read only when that object exists. Otherwise Type_name,
                // Length, Width, Height, Volume and Load keep their previous values.
                if (mJToken["truck_info"] != null)
                {
                    mColGarageInfo.Type_name = mJToken["truck_info"]["type_name"] != null ? mJToken["truck_info"]["type_name"].ToString() : "";
                    mColGarageInfo.Length = mJToken["truck_info"]["length"] != null ? mJToken["truck_info"]["length"].ToString() : "";
                    mColGarageInfo.Width = mJToken["truck_info"]["width"] != null ? mJToken["truck_info"]["width"].ToString() : "";
                    mColGarageInfo.Height = mJToken["truck_info"]["height"] != null ? mJToken["truck_info"]["height"].ToString() : "";
                    mColGarageInfo.Volume = mJToken["truck_info"]["volume"] != null ? mJToken["truck_info"]["volume"].ToString() : "";
                    mColGarageInfo.Load = mJToken["truck_info"]["load"] != null ? mJToken["truck_info"]["load"].ToString() : "";
                }

                mColGarageInfo.From = mJToken["from"] != null ? mJToken["from"].ToString() : "";
                mColGarageInfo.Formatted_address = mJToken["formatted_address"] != null ? mJToken["formatted_address"].ToString() : "";
                mColGarageInfo.Province = mJToken["province"] != null ? mJToken["province"].ToString() : "";
                mColGarageInfo.City = mJToken["city"] != null ? mJToken["city"].ToString() : "";
                mColGarageInfo.District = mJToken["district"] != null ? mJToken["district"].ToString() : "";
                mColGarageInfo.Updated_at = mJToken["updated_at"] != null ? mJToken["updated_at"].ToString() : "";

                // Runs after Address is set, so an empty or whitespace-only address shows the
                // no-location notice; unlike the list reader, the detail address is not truncated.
                if (mColGarageInfo.Address.Trim().Length == 0)
                {
                    mColGarageInfo.Address = "无定位，司机用快单可获取定位";
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Maps an insurance record onto ColInsurance and turns the numeric status into a member
        /// name of UserData.InsuranceStatus.
        /// </summary>
        private static void ReadInsuranceData(JToken mJToken, ColInsurance mColInsurance)
        {
            try
            {
                mColInsurance.Id = mJToken["id"] != null ? mJToken["id"].ToString() : "";
                mColInsurance.User_id = mJToken["user_id"] != null ? mJToken["user_id"].ToString() : "";
                mColInsurance.Ratio = mJToken["ratio"] != null ? mJToken["ratio"].ToString() : "";
                mColInsurance.Insured_money = mJToken["insured_money"] != null ? mJToken["insured_money"].ToString() : "";
                // The status text comes from Enum.GetName: the status string is converted with
                // ModuleBLL.ConvertInt and the matching member name is taken. A number with no
                // matching member gives null rather than an empty string, while a missing key
                // gives an empty string.
                mColInsurance.Status = mJToken["status"] != null ? System.Enum.GetName(typeof(UserData.InsuranceStatus), ModuleBLL.ConvertInt(mJToken["status"].ToString())) : "";

                mColInsurance.Timestamp = mJToken["timestamp"] != null ? mJToken["timestamp"].ToString() : "";
                mColInsurance.Recognizee_name = mJToken["recognizee_name"] != null ? mJToken["recognizee_name"].ToString() : "";
                mColInsurance.Insurance_name = mJToken["insurance_name"] != null ? mJToken["insurance_name"].ToString() : "";
                mColInsurance.Policy_no = mJToken["policy_no"] != null ? mJToken["policy_no"].ToString() : "";
                mColInsurance.Policyno_long = mJToken["policyno_long"] != null ? mJToken["policyno_long"].ToString() : "";
                mColInsurance.Holdername = mJToken["holdername"] != null ? mJToken["holdername"].ToString() : "";
                mColInsurance.Goods_name = mJToken["goods_name"] != null ? mJToken["goods_name"].ToString() : "";
                mColInsurance.Goods_type_no = mJToken["goods_type_no"] != null ? mJToken["goods_type_no"].ToString() : "";
                mColInsurance.Pack_qty = mJToken["pack_qty"] != null ? mJToken["pack_qty"].ToString() : "";
                mColInsurance.Transport_type = mJToken["transport_type"] != null ? mJToken["transport_type"].ToString() : "";
                mColInsurance.Transport = mJToken["transport"] != null ? mJToken["transport"].ToString() : "";
                // Form_loc is read from the form_loc key of the reply, and To_loc from to_loc;
                // both are empty when the reply omits them.
                mColInsurance.Form_loc = mJToken["form_loc"] != null ? mJToken["form_loc"].ToString() : "";
                mColInsurance.To_loc = mJToken["to_loc"] != null ? mJToken["to_loc"].ToString() : "";
                mColInsurance.Special_announce = mJToken["special_announce"] != null ? mJToken["special_announce"].ToString() : "";
                mColInsurance.Insured_amount = mJToken["insured_amount"] != null ? mJToken["insured_amount"].ToString() : "";
                mColInsurance.Departure_date = mJToken["departure_date"] != null ? mJToken["departure_date"].ToString() : "";
            
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }
        #endregion
    }
}
