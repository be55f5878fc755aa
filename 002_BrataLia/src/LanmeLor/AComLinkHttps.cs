using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LanmeLor
{
    /// <summary>
    /// Sends the BLL's requests to the platform server, whose address is the ServerUrl setting in
    /// the program's config file, and parses the replies. Every request carries the login token.
    /// </summary>
    public class AComLinkHttps
    {
        private static string sServerUrl = ConfigurationManager.AppSettings["ServerUrl"] ?? "http://127.0.0.1:8800";

        /// <summary>
        /// GET with the parameters in the query string; parm may be null.
        /// </summary>
        public static object oGetDataByParm(string strPath, IDictionary<string, string> parm)
        {
            string strQuery = lgJoinParm(parm);
            return oSendRequest("GET", strQuery.Length == 0 ? strPath : strPath + "?" + strQuery, null);
        }

        public static object oGetDataNoParm(string strPath)
        {
            return oSendRequest("GET", strPath, null);
        }

        public static object oSubmitPostData(string strPath, IDictionary<string, string> parm)
        {
            return oSendRequest("POST", strPath, lgJoinParm(parm));
        }

        public static object oSubmitPutData(string strPath, IDictionary<string, string> parm)
        {
            return oSendRequest("PUT", strPath, lgJoinParm(parm));
        }

        /// <summary>
        /// name=value pairs joined with '&amp;', both URL-encoded; a null value is sent as "".
        /// </summary>
        private static string lgJoinParm(IDictionary<string, string> parm)
        {
            StringBuilder strbrParm = new StringBuilder();
            if (parm == null)
                return "";
            foreach (KeyValuePair<string, string> kv in parm)
            {
                if (strbrParm.Length > 0)
                    strbrParm.Append("&");
                strbrParm.Append(Uri.EscapeDataString(kv.Key));
                strbrParm.Append("=");
                strbrParm.Append(Uri.EscapeDataString(kv.Value ?? ""));
            }
            return strbrParm.ToString();
        }

        /// <summary>
        /// Returns the parsed reply, or null for an empty or "null" body. An error status throws an
        /// Exception carrying the server's own message.
        /// </summary>
        private static object oSendRequest(string strMethod, string strPath, string strBody)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sServerUrl.TrimEnd('/') + strPath);
            request.Method = strMethod;
            request.Timeout = 20000;
            request.Headers["token"] = UserData.USER_TOKEN ?? "";
            if (strBody != null)
            {
                byte[] bBody = Encoding.UTF8.GetBytes(strBody);
                request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                request.ContentLength = bBody.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bBody, 0, bBody.Length);
                }
            }

            string strReply;
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    strReply = lgReadBody(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                string strError = lgReadBody(ex.Response);
                string strMessage = ex.Message;
                try
                {
                    JToken jError = JToken.Parse(strError);
                    if (jError.Type == JTokenType.Object && jError["message"] != null)
                        strMessage = jError["message"].ToString();
                }
                catch
                {
                }
                throw new Exception(strMessage);
            }

            if (strReply.Trim().Length == 0)
                return null;
            JToken mJToken = JToken.Parse(strReply);
            if (mJToken.Type == JTokenType.Null)
                return null;
            return mJToken;
        }

        private static string lgReadBody(WebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
