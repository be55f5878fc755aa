/*
 * Holds the detail record of one goods listing as serializable string fields with pass-through
 * properties, each defaulting to the empty string. Origin and destination each appear twice: once
 * as province, city and county ids plus a street, and once as a single region string. Nothing here
 * keeps those two forms in agreement. Counts, sizes, times and ids are all text, so this type does
 * no parsing, range or format check.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 货源详情
    /// </summary>
    [Serializable]
    public class ColGoodsInfo
    {
        private string id = "";
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string number = "";
        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        private string type = "";
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Go_province_id, Go_city_id and Go_county_id narrow the origin step by step, but the
        /// class accepts any combination, including a county with no province.
        /// </summary>
        private string go_province_id = "";
        public string Go_province_id
        {
            get { return go_province_id; }
            set { go_province_id = value; }
        }

        private string go_city_id = "";
        public string Go_city_id
        {
            get { return go_city_id; }
            set { go_city_id = value; }
        }

        private string go_county_id = "";
        public string Go_county_id
        {
            get { return go_county_id; }
            set { go_county_id = value; }
        }

        private string go_street = "";
        public string Go_street
        {
            get { return go_street; }
            set { go_street = value; }
        }

        /// <summary>
        /// Mirrors the origin triple for the destination; filling one side never touches the other.
        /// </summary>
        private string to_province_id = "";
        public string To_province_id
        {
            get { return to_province_id; }
            set { to_province_id = value; }
        }

        private string to_city_id = "";
        public string To_city_id
        {
            get { return to_city_id; }
            set { to_city_id = value; }
        }

        private string to_county_id = "";
        public string To_county_id
        {
            get { return to_county_id; }
            set { to_county_id = value; }
        }

        private string to_street = "";
        public string To_street
        {
            get { return to_street; }
            set { to_street = value; }
        }

        /// <summary>
        /// Length, Quantity, Volume and Load are free text; an empty string stands for not set, and
        /// callers must parse them before comparing or summing.
        /// </summary>
        private string length = "";
        public string Length
        {
            get { return length; }
            set { length = value; }
        }

        private string quantity = "";
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        private string volume = "";
        public string Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        private string load = "";
        public string Load
        {
            get { return load; }
            set { load = value; }
        }

        /// <summary>
        /// Distance and Duration are stored as assigned, with no unit attached in this type.
        /// </summary>
        private string distance = "";
        public string Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        private string duration = "";
        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        private string hits = "";
        public string Hits
        {
            get { return hits; }
            set { hits = value; }
        }

        /// <summary>
        /// Go_time and Go_time_description are independent strings; setting one never updates the
        /// other.
        /// </summary>
        private string go_time = "";
        public string Go_time
        {
            get { return go_time; }
            set { go_time = value; }
        }

        private string go_time_description = "";
        public string Go_time_description
        {
            get { return go_time_description; }
            set { go_time_description = value; }
        }

        /// <summary>
        /// Status is an opaque string here; no set of valid values is checked.
        /// </summary>
        private string status = "";
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private string settings_sub_id = "";
        public string Settings_sub_id
        {
            get { return settings_sub_id; }
            set { settings_sub_id = value; }
        }

        private string go_region = "";
        public string Go_region
        {
            get { return go_region; }
            set { go_region = value; }
        }

        private string to_region = "";
        public string To_region
        {
            get { return to_region; }
            set { to_region = value; }
        }

        /// <summary>
        /// Descriptions may hold text of any length; the empty default means none was given.
        /// </summary>
        private string descriptions = "";
        public string Descriptions
        {
            get { return descriptions; }
            set { descriptions = value; }
        }

        /// <summary>
        /// User_id is the only link from this listing to its owner, held as a string id.
        /// </summary>
        private string user_id = "";
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        /// <summary>
        /// Record_num, Readed_num, Unread_num and Attention_num are independent counters kept as
        /// text, so any sum or comparison between them must be parsed and checked by the caller.
        /// </summary>
        private string record_num = "";
        public string Record_num
        {
            get { return record_num; }
            set { record_num = value; }
        }

        private string readed_num = "";
        public string Readed_num
        {
            get { return readed_num; }
            set { readed_num = value; }
        }

        private string unread_num = "";
        public string Unread_num
        {
            get { return unread_num; }
            set { unread_num = value; }
        }

        private string attention_num = "";
        public string Attention_num
        {
            get { return attention_num; }
            set { attention_num = value; }
        }
    }
}
