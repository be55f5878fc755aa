using System;
using System.Security.Cryptography;
using System.Text;

namespace LanmeLor
{
    /// <summary>
    /// A stable id of this machine, stored with the login token.
    /// </summary>
    public class ZaMachine
    {
        /// <summary>
        /// A hash of the machine and user names: the same on every run, and hex only, so it holds
        /// no backtick.
        /// </summary>
        public static string GetMachineID()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] bHash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "`" + Environment.UserName));
                return BitConverter.ToString(bHash).Replace("-", "");
            }
        }
    }
}
