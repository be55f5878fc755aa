/*
 * Stores two small records, a machine id with a token and a goods type with a truck type, as text
 * joined by a backtick and passed through ModuleBLL.Encrypt, then reads them back through
 * ModuleBLL.Decrypt into UserData fields. Each write tries the UserData.strAppPath folder first
 * and falls back to UserData.strMyDocumentsPath if that throws. Each read uses whichever copy
 * lgAppCopyIsNewer picks and records that folder in UserData.strCurPath, which writes and reads
 * both change. Writers and readers both use Encoding.Default, so changing the encoding on one side
 * alone would garble the round trip.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Management;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq ; 


namespace LanmeLor
{
    public class clsSynFile
    {
        public const int cheTypeG = 0; 
        public const int cheTypeT = 1; 

        /// <summary>
        /// Overwrites the token file rather than appending. Any exception in the first attempt,
        /// including one from Encrypt, sends control to the catch, which writes the same text to
        /// the documents folder. An exception thrown there reaches the caller.
        /// </summary>
        public static void lgWriteMachineToken(string strMachineId,string strToken)
        {
            try
            {
                StringBuilder strbrTemp = new StringBuilder();
                strbrTemp.Append(strMachineId);
                // The backtick separates the two fields. A machine id containing one would shift
                // the token when lgReadMachineToken splits the text.
                strbrTemp.Append("`");
                strbrTemp.Append(strToken);

                string strSet = ModuleBLL.Encrypt(strbrTemp.ToString() );
                using (System.IO.StreamWriter objWriter = new System.IO.StreamWriter(UserData.strAppPath + UserData.sFileUserToken, false, System.Text.Encoding.Default))
                {
                    objWriter.Write(strSet);
                    strSet = null;
                    objWriter.Close();
                    objWriter.Dispose();
                }
            }
            catch
            {
                // The builder declared in the try block is out of scope here, so the same text is
                // built again.
                StringBuilder strbrTemp = new StringBuilder();
                strbrTemp.Append(strMachineId);
                strbrTemp.Append("`");
                strbrTemp.Append(strToken);
                
                // The fallback folder may not exist yet, so it is created before the writer opens
                // a file in it.
                if (!System.IO.Directory.Exists(UserData.strMyDocumentsPath))
                {
                    System.IO.Directory.CreateDirectory(UserData.strMyDocumentsPath);
                }

                string strSet = ModuleBLL.Encrypt(strbrTemp.ToString());
                using (System.IO.StreamWriter objWriter = new System.IO.StreamWriter(UserData.strMyDocumentsPath + UserData.sFileUserToken, false, System.Text.Encoding.Default))
                {
                    objWriter.Write(strSet);
                    strSet = null;
                    objWriter.Close();
                    objWriter.Dispose();
                }
                // Only this fallback path changes strCurPath; a successful write beside the
                // program leaves it as it was.
                UserData.strCurPath = UserData.strMyDocumentsPath;
            }

        }

        public static bool lgReadMachineToken()
        {
            // When neither copy exists, the method returns false without touching any UserData
            // field.
            if (!System.IO.File.Exists(UserData.strAppPath + UserData.sFileUserToken)
                && !System.IO.File.Exists(UserData.strMyDocumentsPath + UserData.sFileUserToken))
                return false;

            // Copies are compared by last write time. On a tie the copy beside the program wins
            // because the comparison is >=. strCurPath is set here even if the read below fails.
            if (lgAppCopyIsNewer(UserData.sFileUserToken))
            {
                UserData.strCurPath = UserData.strAppPath;
            }
            else
            {
                UserData.strCurPath = UserData.strMyDocumentsPath;
            }
                

            try
            {
                string[] strSplit;
                string strSet = "";
                using (System.IO.StreamReader objReader = new System.IO.StreamReader(UserData.strCurPath + UserData.sFileUserToken, System.Text.Encoding.Default))
                {
                    strSet = objReader.ReadToEnd();
                    strSet = ModuleBLL.Decrypt(strSet);
                    objReader.Close();
                    objReader.Dispose();
                }
                // Decrypted "PC01`{\"token\":\"abc\"}" splits into "PC01" and the JSON text, which
                // gives USER_MACHINE "PC01" and USER_TOKEN "abc". "PC01`abc" gives the same token
                // directly. Text without a backtick yields one element and returns false, and
                // parts after the second are ignored.
                strSplit = strSet.Split('`');
                if (strSplit.Length <= 1)
                {
                    strSet = null;
                    strSplit = null;
                    return false;
                }
                else
                {
                    // USER_MACHINE is assigned before the token is checked, so it keeps this value
                    // even when the method then returns false.
                    UserData.USER_MACHINE = strSplit[0].Trim();
                    // A "{" anywhere in the second field sends it to JSON parsing. A plain token
                    // containing a brace then fails to parse, and the catch returns false.
                    if (strSplit[1].Trim().IndexOf("{") > -1)
                    {
                        // If the result is not a JToken, the as-cast yields null and the indexer
                        // below throws, which the catch turns into false. A JSON object without a
                        // "token" property gives an empty token.
                        JToken nJobj = JsonConvert.DeserializeObject(strSplit[1].Trim()) as JToken;
                        UserData.USER_TOKEN = nJobj["token"] != null ? nJobj["token"].ToString() : "";
                    }
                    else {
                        UserData.USER_TOKEN = strSplit[1].Trim();
                    }
                    

                    // A token that is empty or only whitespace counts as absent.
                    if( UserData.USER_TOKEN.Trim().Length == 0)
                        return false;
                    else
                        return true;
                }
            }
            catch
            {
                // Read, decrypt and JSON errors all end here. USER_MACHINE may already have been
                // overwritten by then.
                return false;
            }

        }

        /// <summary>
        /// Whether the copy beside the program is the one to read: it exists, and the documents
        /// folder holds none or an older one. A write that failed beside the program went to the
        /// documents folder, and left the copy beside the program stale.
        /// </summary>
        private static bool lgAppCopyIsNewer(string sFile)
        {
            return System.IO.File.Exists(UserData.strAppPath + sFile)
                && (!System.IO.File.Exists(UserData.strMyDocumentsPath + sFile)
                    || System.IO.File.GetLastWriteTime(UserData.strAppPath + sFile) >= System.IO.File.GetLastWriteTime(UserData.strMyDocumentsPath + sFile));
        }

        /// <summary>
        /// lgReadUserSet accepts only text with a backtick, the goods type before it and the truck
        /// type after it. Unlike the token write, this fallback leaves strCurPath unchanged. A
        /// failure in the fallback write reaches the caller.
        /// </summary>
        public static void lgWriteUserSet(string strSet)
        {
            try
            {
                string strTemp = ModuleBLL.Encrypt(strSet);
                using (System.IO.StreamWriter objWriter = new System.IO.StreamWriter(UserData.strAppPath + UserData.sFileUserSet, false, System.Text.Encoding.Default))
                {
                    objWriter.Write(strTemp);
                    objWriter.Close();
                    objWriter.Dispose();
                }
                strTemp = null;
            }
            catch
            {
                if (!System.IO.Directory.Exists(UserData.strMyDocumentsPath))
                {
                    System.IO.Directory.CreateDirectory(UserData.strMyDocumentsPath);
                }
                string strTemp = ModuleBLL.Encrypt(strSet);
                using (System.IO.StreamWriter objWriter = new System.IO.StreamWriter(UserData.strMyDocumentsPath + UserData.sFileUserSet, false, System.Text.Encoding.Default))
                {
                    objWriter.Write(strTemp);
                    objWriter.Close();
                    objWriter.Dispose();
                }
                strTemp = null;
            }

        }

        /// <summary>
        /// The newer copy is read when both exist. This also switches strCurPath to the folder the
        /// settings came from.
        /// </summary>
        public static void lgReadUserSet()
        {
            if (!System.IO.File.Exists(UserData.strAppPath + UserData.sFileUserSet)
                && !System.IO.File.Exists(UserData.strMyDocumentsPath + UserData.sFileUserSet))
                return;

            // The copy is chosen the same way as for the token, and a tie in write times favours
            // the copy beside the program.
            if (lgAppCopyIsNewer(UserData.sFileUserSet))
            {
                UserData.strCurPath = UserData.strAppPath;
            }
            else
            {
                UserData.strCurPath = UserData.strMyDocumentsPath;
            }
         

            // Read and decrypt failures are swallowed, so the caller cannot tell whether the
            // settings loaded. strCurPath still names the chosen folder.
            try 
	        {
                using (System.IO.StreamReader objReader = new System.IO.StreamReader(UserData.strCurPath + UserData.sFileUserSet, System.Text.Encoding.Default))
		        {
                    string strSet = objReader.ReadToEnd();
                    strSet = ModuleBLL.Decrypt(strSet);
                    string[] strSplit = strSet.Split('`');
                    // Text without a backtick leaves sGoodsType and sTruckType at their earlier
                    // values. "A`B`C" sets them to "A" and "B" and drops "C".
                    if (strSplit.Length >= 2)
                    {
                        UserData.sGoodsType = strSplit[0].Trim();
                        UserData.sTruckType = strSplit[1].Trim();
                    }
                    strSet = null;
                    strSplit = null;
                    objReader.Close();
                    objReader.Dispose();
		        }
	        }
	        catch 
	        {
	        }

        }

    }
}
