/*
 * Carries one entry of a garage list as a serializable set of strings, with one private field and
 * one pass-through property per value. Every field starts as the empty string, so a fresh object
 * never returns null unless a caller assigns null. Numeric-looking values such as length, load and
 * the coordinates are kept as text and are not parsed or checked here.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 车库列表条目
    /// </summary>
    [Serializable]
    public class ColGarageList
    {
        private string user_id = "";
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        private string mobile = "";
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        private string number = "";
        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        private string user_name = "";
        public string User_name
        {
            get { return user_name; }
            set { user_name = value; }
        }

        /// <summary>
        /// Kept as text; a caller must parse it before doing arithmetic, and an empty string means
        /// no value was set.
        /// </summary>
        private string length = "";
        public string Length
        {
            get { return length; }
            set { length = value; }
        }

        private string type_name = "";
        public string Type_name
        {
            get { return type_name; }
            set { type_name = value; }
        }

        private string load = "";
        public string Load
        {
            get { return load; }
            set { load = value; }
        }

        private string line = "";
        public string Line
        {
            get { return line; }
            set { line = value; }
        }

        /// <summary>
        /// Held as a string rather than a bool; no allowed values are enforced here.
        /// </summary>
        private string in_whitelist = "";
        public string In_whitelist
        {
            get { return in_whitelist; }
            set { in_whitelist = value; }
        }

        private string address = "";
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string address_time = "";
        public string Address_time
        {
            get { return address_time; }
            set { address_time = value; }
        }

        /// <summary>
        /// Latitude and Longitude are separate strings with no pairing rule, so one can be set
        /// without the other.
        /// </summary>
        private string latitude = "";
        public string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        private string longitude = "";
        public string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        private string memo = "";
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
    }
}
