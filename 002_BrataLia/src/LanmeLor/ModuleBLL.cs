using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace LanmeLor
{
    /// <summary>
    /// Shared helpers for the screens: input checks and conversions, display texts for the codes
    /// the server sends, the contract state machine of the signed-contract list, and the
    /// encryption of the local token and settings files.
    /// </summary>
    public static class ModuleBLL
    {
        #region 加密解密

        /// <summary>
        /// Fixed passphrases for the local files. The AES key is the SHA-256 of the first, so it is
        /// the same on every machine and files stay readable after a reinstall. This only keeps
        /// the token out of plain sight; it is not protection against someone with the program.
        /// </summary>
        private const string sCryptKey = "LanmeLor`BrataLia`ModuleBLL`2014";

        /// <summary>
        /// A random IV of this many bytes is written in front of the cipher text.
        /// </summary>
        private const int iIvLength = 16;

        /// <summary>
        /// Encrypts text with AES-256-CBC (PKCS7 padding) and returns Base64 of IV followed by
        /// cipher text. The text is taken as UTF-8, and the result is pure ASCII, so it survives
        /// being written with Encoding.Default on any code page. Null is treated as "". Each call
        /// uses a new IV, so the same text gives a different result every time. Returns "" if the
        /// cipher throws, so the writers in clsSynFile never get an exception from here.
        /// </summary>
        public static string Encrypt(string strText)
        {
            try
            {
                byte[] bytPlain = Encoding.UTF8.GetBytes(strText ?? "");
                using (Aes objAes = Aes.Create())
                {
                    objAes.Key = lgGetCryptKey();
                    objAes.GenerateIV();
                    objAes.Mode = CipherMode.CBC;
                    objAes.Padding = PaddingMode.PKCS7;
                    using (MemoryStream objStream = new MemoryStream())
                    {
                        objStream.Write(objAes.IV, 0, objAes.IV.Length);
                        using (ICryptoTransform objEnc = objAes.CreateEncryptor())
                        using (CryptoStream objCrypt = new CryptoStream(objStream, objEnc, CryptoStreamMode.Write))
                        {
                            objCrypt.Write(bytPlain, 0, bytPlain.Length);
                            objCrypt.FlushFinalBlock();
                            return Convert.ToBase64String(objStream.ToArray());
                        }
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses Encrypt. Whitespace and line breaks around or inside the Base64 text are
        /// ignored. Anything that is not a value from Encrypt (empty, plain text, bad Base64, too
        /// short, wrong padding from a different key) gives "" instead of an exception, which the
        /// readers in clsSynFile treat as "nothing saved" because it has no backtick.
        /// </summary>
        public static string Decrypt(string strText)
        {
            try
            {
                if (strText == null) return "";
                string strBase64 = Regex.Replace(strText, @"\s+", "");
                if (strBase64.Length == 0) return "";
                byte[] bytAll = Convert.FromBase64String(strBase64);
                // The IV plus at least one cipher block must be present.
                if (bytAll.Length < iIvLength * 2 || (bytAll.Length - iIvLength) % 16 != 0) return "";
                byte[] bytIv = new byte[iIvLength];
                Array.Copy(bytAll, 0, bytIv, 0, iIvLength);
                using (Aes objAes = Aes.Create())
                {
                    objAes.Key = lgGetCryptKey();
                    objAes.IV = bytIv;
                    objAes.Mode = CipherMode.CBC;
                    objAes.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform objDec = objAes.CreateDecryptor())
                    {
                        byte[] bytPlain = objDec.TransformFinalBlock(bytAll, iIvLength, bytAll.Length - iIvLength);
                        return Encoding.UTF8.GetString(bytPlain);
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The 32-byte AES key derived from sCryptKey.
        /// </summary>
        private static byte[] lgGetCryptKey()
        {
            using (SHA256 objSha = SHA256.Create())
            {
                return objSha.ComputeHash(Encoding.UTF8.GetBytes(sCryptKey));
            }
        }

        #endregion

        #region 输入检查与转换

        /// <summary>
        /// True for a mainland mobile number: exactly 11 ASCII digits starting with 1, after
        /// trimming. Null, spaces inside, "+86" prefixes and full-width digits are rejected.
        /// </summary>
        public static bool bCheckMobileStr(string strMobile)
        {
            try
            {
                if (strMobile == null) return false;
                return Regex.IsMatch(strMobile.Trim(), @"^1[0-9]{10}$");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when the text is empty or a non-negative decimal number written with ASCII digits
        /// and at most one '.', such as "9.6", "10", "0.5" or "3.". Signs, exponents, thousands
        /// separators and text are rejected. The empty case is true on purpose: optional fields
        /// (load or volume when the other is filled, the reserved length) are checked with it,
        /// and Insurance clears a bad amount from inside its TextChanged handler, so a false
        /// for "" would report an error on the cleared box again.
        /// </summary>
        public static bool CheckDec(string strValue)
        {
            try
            {
                if (strValue == null) return true;
                string strTemp = strValue.Trim();
                if (strTemp.Length == 0) return true;
                if (!Regex.IsMatch(strTemp, @"^[0-9]*\.?[0-9]*$")) return false;
                decimal decTemp;
                return decimal.TryParse(strTemp, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decTemp);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when the text is empty or a non-negative whole number of ASCII digits that fits
        /// in an int, such as "1" or "12". "1.0", signs and text are rejected. The empty case is
        /// true to match CheckDec; the quantity fields that use it test for emptiness first and
        /// show their own "请填写 台数" message.
        /// </summary>
        public static bool CheckInt(string strValue)
        {
            try
            {
                if (strValue == null) return true;
                string strTemp = strValue.Trim();
                if (strTemp.Length == 0) return true;
                if (!Regex.IsMatch(strTemp, @"^[0-9]+$")) return false;
                int iTemp;
                return int.TryParse(strTemp, NumberStyles.None, CultureInfo.InvariantCulture, out iTemp);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Parses a decimal with '.' as the decimal point whatever the Windows culture is, so
        /// "0.5" is always one half. Null, "" and text that does not parse give 0, so callers can
        /// convert optional fields without checking them first.
        /// </summary>
        public static decimal ConvertDec(string strValue)
        {
            try
            {
                if (strValue == null) return 0;
                decimal decTemp;
                if (decimal.TryParse(strValue.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp))
                {
                    return decTemp;
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Tolerant int parse for values the server sends as strings. "2" gives 2, and a decimal
        /// text such as "2.0" is cut to its whole part. Null, "", text and values outside the int
        /// range give 0. The insurance list maps the result with Enum.GetName, and 0 is a member
        /// there, so a bad status never turns into a null status text.
        /// </summary>
        public static int ConvertInt(string strValue)
        {
            try
            {
                if (strValue == null) return 0;
                string strTemp = strValue.Trim();
                int iTemp;
                if (int.TryParse(strTemp, NumberStyles.Integer, CultureInfo.InvariantCulture, out iTemp))
                {
                    return iTemp;
                }
                decimal decTemp;
                if (decimal.TryParse(strTemp, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp)
                    && decTemp >= int.MinValue && decTemp <= int.MaxValue)
                {
                    return (int)decimal.Truncate(decTemp);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region 日期与时间

        /// <summary>
        /// Reads the date, and the time when there is one, from the two forms the server sends:
        /// "2014-3-5+8" (go_time: hour, maybe minutes, after the '+') and "2014-03-05 14:30:00"
        /// (address_time). bHasTime is false when only a date was found.
        /// </summary>
        private static bool lgParseDateTime(string strValue, out DateTime dtValue, out bool bHasTime)
        {
            bHasTime = false;
            string[] arrParts = (strValue ?? "").Trim().Split(new char[] { '+', ' ' }, 2);
            if (!DateTime.TryParseExact(arrParts[0], "yyyy-M-d", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtValue))
            {
                return false;
            }
            DateTime dtTime;
            if (arrParts.Length == 2 && DateTime.TryParseExact(arrParts[1], new string[] { "%H", "H:m", "H:m:s" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTime))
            {
                dtValue = dtValue.Add(dtTime.TimeOfDay);
                bHasTime = true;
            }
            return true;
        }

        /// <summary>
        /// The date of a go_time as "yyyy-MM-dd", e.g. "2014-3-5+8" gives "2014-03-05". The time
        /// part is left out on purpose: every caller prints go_time_description (上午/下午/晚上)
        /// right after it. Text that is not a recognisable date is returned trimmed, unchanged;
        /// null gives "".
        /// </summary>
        public static string ConvertDateStr(string strDate)
        {
            try
            {
                if (strDate == null) return "";
                DateTime dtTemp;
                bool bHasTime;
                if (lgParseDateTime(strDate, out dtTemp, out bHasTime))
                {
                    return dtTemp.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                return strDate.Trim();
            }
            catch
            {
                return strDate == null ? "" : strDate;
            }
        }

        /// <summary>
        /// A short location time for the 99 px garage column. A time in the current year gives
        /// "MM-dd HH:mm" (e.g. "2014-03-05 14:30:00" gives "03-05 14:30"); an older one, or a
        /// value with no time, gives "yyyy-MM-dd". Text that is not a recognisable date, which
        /// includes a value already shortened, is returned trimmed, unchanged; null gives "".
        /// </summary>
        public static string ConvertDateStrShort(string strDate)
        {
            try
            {
                if (strDate == null) return "";
                DateTime dtTemp;
                bool bHasTime;
                if (lgParseDateTime(strDate, out dtTemp, out bHasTime))
                {
                    if (bHasTime && dtTemp.Year == DateTime.Now.Year)
                    {
                        return dtTemp.ToString("MM-dd HH:mm", CultureInfo.InvariantCulture);
                    }
                    return dtTemp.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                return strDate.Trim();
            }
            catch
            {
                return strDate == null ? "" : strDate;
            }
        }

        /// <summary>
        /// The part of the day now, as an index into the 上午`下午`晚上 lists: 0 before 12:00, 1
        /// from 12:00 to before 18:00, 2 from 18:00.
        /// </summary>
        public static int getNowAMPM()
        {
            int iHour = DateTime.Now.Hour;
            if (iHour < 12) return 0;
            if (iHour < 18) return 1;
            return 2;
        }

        /// <summary>
        /// The hour sent after the '+' of go_time ("yyyy-M-d+H", no padding, like the dates) for
        /// a part of the day: 上午 "8", 下午 "14", 晚上 "19". Each falls inside the range that
        /// getNowAMPM gives for that part, so the server can derive go_time_description from the
        /// hour. A bare hour "0"-"23" is passed through. Anything else, including "", gives the
        /// hour for the current part of the day.
        /// </summary>
        public static string turnAPtoTime(string strAP)
        {
            string[] strHours = new string[] { "8", "14", "19" };
            try
            {
                string strTemp = strAP == null ? "" : strAP.Trim();
                if (strTemp.Contains("上午")) return strHours[0];
                if (strTemp.Contains("下午")) return strHours[1];
                if (strTemp.Contains("晚上")) return strHours[2];
                int iHour;
                if (int.TryParse(strTemp, NumberStyles.None, CultureInfo.InvariantCulture, out iHour) && iHour <= 23)
                {
                    return iHour.ToString(CultureInfo.InvariantCulture);
                }
                return strHours[getNowAMPM()];
            }
            catch
            {
                return strHours[0];
            }
        }

        #endregion

        #region 显示转换

        /// <summary>
        /// Masks the middle of a phone number for display. 11 characters or more keep the first 3
        /// and last 4 with one '*' for each hidden character, e.g. "13800000001" gives
        /// "138****0001". Shorter numbers (8 to 10 characters) are masked the same way; 1 to 7
        /// characters are masked completely. Null gives "".
        /// </summary>
        public static string ConvertMobileStr(string strMobile)
        {
            try
            {
                if (strMobile == null) return "";
                string strTemp = strMobile.Trim();
                if (strTemp.Length == 0) return "";
                if (strTemp.Length < 8) return new string('*', strTemp.Length);
                return strTemp.Substring(0, 3) + new string('*', strTemp.Length - 7) + strTemp.Substring(strTemp.Length - 4);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The "type" code sent when posting goods or a truck. For goods, bWhole is 包车走 and
        /// bEither the 包车或拼车走 box (only visible under 包车走): "1" 包车走, "3" 包车或拼车走,
        /// "2" 拼车走. For trucks the caller passes (空车配货, false): "1" 空车配货, "2" 车上有货，求配货.
        /// bEither is ignored when bWhole is false. turnTypeToStrG/T read the same codes back.
        /// </summary>
        public static string turnCheCheckToStr(bool bWhole, bool bEither)
        {
            if (bWhole)
            {
                return bEither ? "3" : "1";
            }
            return "2";
        }

        /// <summary>
        /// Goods type text for a code from turnCheCheckToStr: "1" 包车走, "2" 拼车走, "3"
        /// 包车或拼车走. Empty gives "". Any other value is shown as it came, so a server that sends
        /// the text itself still shows something readable.
        /// </summary>
        public static string turnTypeToStrG(string strType)
        {
            try
            {
                string strTemp = strType == null ? "" : strType.Trim();
                switch (strTemp)
                {
                    case "1": return "包车走";
                    case "2": return "拼车走";
                    case "3": return "包车或拼车走";
                    default: return strTemp;
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Truck type text for a code from turnCheCheckToStr: "1" 空车配货, "2" 车上有货，求配货.
        /// Empty gives ""; any other value is shown as it came.
        /// </summary>
        public static string turnTypeToStrT(string strType)
        {
            try
            {
                string strTemp = strType == null ? "" : strType.Trim();
                switch (strTemp)
                {
                    case "1": return "空车配货";
                    case "2": return "车上有货，求配货";
                    default: return strTemp;
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Goods status text. The two closed states, which the caller paints red, are "2" 已定车
        /// (ended by the owner) and "3" 已过期. Every other value ("1", the old "208" 未成交, "")
        /// is still looking for a truck and gives 正在找车, to which the caller appends "...".
        /// </summary>
        public static string turnStatusToStrG(string strStatus)
        {
            try
            {
                string strTemp = strStatus == null ? "" : strStatus.Trim();
                switch (strTemp)
                {
                    case "2": return "已定车";
                    case "3": return "已过期";
                    default: return "正在找车";
                }
            }
            catch
            {
                return "正在找车";
            }
        }

        /// <summary>
        /// Truck status text: "2" 已定货 and "3" 已过期 (painted red by the caller); every other
        /// value gives 正在找货, to which the caller appends "...".
        /// </summary>
        public static string turnStatusToStrT(string strStatus)
        {
            try
            {
                string strTemp = strStatus == null ? "" : strStatus.Trim();
                switch (strTemp)
                {
                    case "2": return "已定货";
                    case "3": return "已过期";
                    default: return "正在找货";
                }
            }
            catch
            {
                return "正在找货";
            }
        }

        /// <summary>
        /// Province names by the first two digits of the region code, the same list
        /// RegionCmb.lgLoadCmbProvince offers.
        /// </summary>
        private static readonly Dictionary<string, string> idcProvName = new Dictionary<string, string>()
        {
            { "11", "北京" }, { "12", "天津" }, { "13", "河北" }, { "14", "山西" }, { "15", "内蒙古" },
            { "21", "辽宁" }, { "22", "吉林" }, { "23", "黑龙江" },
            { "31", "上海" }, { "32", "江苏" }, { "33", "浙江" }, { "34", "安徽" }, { "35", "福建" }, { "36", "江西" }, { "37", "山东" },
            { "41", "河南" }, { "42", "湖北" }, { "43", "湖南" }, { "44", "广东" }, { "45", "广西" }, { "46", "海南" },
            { "50", "重庆" }, { "51", "四川" }, { "52", "贵州" }, { "53", "云南" }, { "54", "西藏" },
            { "61", "陕西" }, { "62", "甘肃" }, { "63", "青海" }, { "64", "宁夏" }, { "65", "新疆" },
            { "71", "台湾" }, { "81", "香港" }, { "82", "澳门" }
        };

        /// <summary>
        /// The province name for a code such as "440000", as RegionCmb lists it ("广东"). "0" or ""
        /// gives 全国. A city or county code gives its province, since only the first two digits
        /// are used. A code that matches no province is returned as it came, so the combo item
        /// still shows something.
        /// </summary>
        public static string lgGetProvNameByCode(string strCode)
        {
            try
            {
                string strTemp = strCode == null ? "" : strCode.Trim();
                if (strTemp.Length == 0 || strTemp.Equals("0")) return "全国";
                if (strTemp.Length >= 2 && idcProvName.ContainsKey(strTemp.Substring(0, 2)))
                {
                    return idcProvName[strTemp.Substring(0, 2)];
                }
                return strTemp;
            }
            catch
            {
                return strCode == null ? "" : strCode;
            }
        }

        #endregion

        #region 合同状态

        /// <summary>
        /// Separator of the two button labels in the action cell (U+01C0, not the ASCII bar).
        /// </summary>
        private const string sMethodSplit = "ǀ";

        /// <summary>
        /// True only for the flag value "1" (trimmed); null, "", "0" and anything else are false.
        /// </summary>
        private static bool lgFlag(string strFlag)
        {
            return strFlag != null && strFlag.Trim().Equals("1");
        }

        /// <summary>
        /// Texts for one signed contract as the viewer sees it. sAmethod is "1" for 中介费 (agency
        /// fee) and "2" for 定货押金 (booking deposit); anything but "2" is taken as "1". sParty is
        /// the viewer: "1" 甲方 (goods side, wrote the contract), "2" 乙方 (truck side, signed it).
        /// Flags are "1" for yes. In both kinds 乙方 pays into 易运宝's escrow. For 中介费, 乙方
        /// confirms loading (装货确认) and the fee goes to 甲方; for 定货押金, 甲方 confirms loading
        /// (装车确认) and the deposit goes back to 乙方, or 甲方 reports a no-show (司机爽约).
        ///
        /// strState is the first line of the grid cell, strCommand the hint in brackets after the
        /// amount; neither contains 'ǀ'. strMethod always holds exactly one 'ǀ' between the two
        /// button labels (first = modify button, second = delete button); an empty side means no
        /// button there. Rules, first match wins:
        ///   sued, not systemTransferred: 申诉处理中 / 已投诉司机爽约 (complainType "4");
        ///     buttons none, except 乙方 accused of a no-show gets 我要申诉ǀ.
        ///   sued and systemTransferred: 申诉已处理; 我要评价ǀ until commented, then none.
        ///   loaded or systemTransferred: transaction done; 我要评价ǀ我要申诉 until commented,
        ///     then none.
        ///   not paid: 乙方 马上支付ǀ; 甲方 waits, none.
        ///   paid, 中介费: 乙方 装货确认ǀ我要申诉; 甲方 我要申诉ǀ.
        ///   paid, 定货押金: 甲方 装车确认ǀ司机爽约; 乙方 我要申诉ǀ.
        /// A party other than "1"/"2" gets the state text and no buttons.
        /// </summary>
        public static void turnContractState(string sAmethod, string sParty, string sPaid, string sLoaded, string sCommented,
            string sSued, string sComplainType, string sSystemTransferred, ref string strState, ref string strCommand, ref string strMethod)
        {
            try
            {
                bool bDeposit = sAmethod != null && sAmethod.Trim().Equals("2");
                string strParty = sParty == null ? "" : sParty.Trim();
                bool bPartyA = strParty.Equals("1");
                bool bPartyB = strParty.Equals("2");
                bool bPaid = lgFlag(sPaid);
                bool bLoaded = lgFlag(sLoaded);
                bool bCommented = lgFlag(sCommented);
                bool bSued = lgFlag(sSued);
                bool bSysTransferred = lgFlag(sSystemTransferred);
                bool bNoShow = sComplainType != null && sComplainType.Trim().Equals("4");
                string strFee = bDeposit ? "定货押金" : "中介费";

                string strFirst = "";
                string strSecond = "";

                if (bSued && !bSysTransferred)
                {
                    // A complaint is open: 易运宝 decides, so nobody acts on the contract meanwhile.
                    if (bNoShow)
                    {
                        strState = "已投诉司机爽约，等待核实";
                        if (bPartyB)
                        {
                            strCommand = "货主投诉你爽约，如有异议请申诉";
                            strFirst = "我要申诉";
                        }
                        else if (bPartyA && bDeposit)
                        {
                            strCommand = "核实成功后，定货押金将由易运宝转给你";
                        }
                        else
                        {
                            strCommand = "易运宝客服正在核实处理，请保持电话畅通";
                        }
                    }
                    else
                    {
                        strState = "申诉处理中";
                        strCommand = "易运宝客服正在核实处理，请保持电话畅通";
                    }
                }
                else if (bSued)
                {
                    strState = "申诉已处理";
                    strCommand = string.Format("易运宝已处理申诉，{0}已划转", strFee);
                    if (!bCommented && (bPartyA || bPartyB))
                    {
                        strFirst = "我要评价";
                    }
                }
                else if (bLoaded || bSysTransferred)
                {
                    if (bLoaded)
                    {
                        strState = bDeposit ? "已装车，定货押金已退还" : "已装货，中介费已转付";
                    }
                    else
                    {
                        strState = string.Format("{0}已由易运宝划转", strFee);
                    }
                    if (bCommented)
                    {
                        strState += "，已评价";
                        strCommand = "交易完成，感谢使用易运宝";
                    }
                    else
                    {
                        strCommand = "交易完成，请评价对方";
                        if (bPartyA || bPartyB)
                        {
                            strFirst = "我要评价";
                            strSecond = "我要申诉";
                        }
                    }
                }
                else if (!bPaid)
                {
                    if (bPartyB)
                    {
                        strState = string.Format("已签合同，待支付{0}", strFee);
                        strCommand = string.Format("请使用易运宝手机版支付{0}", strFee);
                        strFirst = "马上支付";
                    }
                    else if (bPartyA)
                    {
                        strState = string.Format("已签合同，等待对方支付{0}", strFee);
                        strCommand = string.Format("对方支付{0}后即可安排装车", strFee);
                    }
                    else
                    {
                        strState = string.Format("已签合同，待支付{0}", strFee);
                        strCommand = "";
                    }
                }
                else if (!bDeposit)
                {
                    // Agency fee paid: the truck side confirms it has loaded, which releases the
                    // fee to the goods side.
                    if (bPartyB)
                    {
                        strState = "中介费已支付，待装货确认";
                        strCommand = "装货后请点装货确认，中介费将转给对方";
                        strFirst = "装货确认";
                        strSecond = "我要申诉";
                    }
                    else if (bPartyA)
                    {
                        strState = "对方已支付中介费，待对方装货确认";
                        strCommand = "装货后请提醒对方点装货确认，中介费将转给你";
                        strFirst = "我要申诉";
                    }
                    else
                    {
                        strState = "中介费已支付，待装货确认";
                        strCommand = "";
                    }
                }
                else
                {
                    // Deposit paid: the goods side confirms loading, which returns the deposit,
                    // or reports that the driver did not come.
                    if (bPartyA)
                    {
                        strState = "对方已支付定货押金，待装车确认";
                        strCommand = "装车后请点装车确认，司机爽约可投诉";
                        strFirst = "装车确认";
                        strSecond = "司机爽约";
                    }
                    else if (bPartyB)
                    {
                        strState = "定货押金已支付，待货主装车确认";
                        strCommand = "请按时到达装货，货主确认装车后押金退还给你";
                        strFirst = "我要申诉";
                    }
                    else
                    {
                        strState = "定货押金已支付，待装车确认";
                        strCommand = "";
                    }
                }

                strMethod = strFirst + sMethodSplit + strSecond;
            }
            catch
            {
                strState = "";
                strCommand = "";
                strMethod = sMethodSplit;
            }
        }

        #endregion
    }
}
