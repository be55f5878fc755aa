/*
 * Holds the detail record of one truck listing as serializable string fields with pass-through
 * properties, each starting as the empty string. The origin is a province, city and county id
 * triple. The destination is up to five separate region ids plus one combined To_region string.
 * Every value, numeric or not, is text, and nothing here parses or checks it.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 车源详情
    /// </summary>
    [Serializable]
    public class ColTruckInfo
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
        /// Unlike the goods detail, the origin has no street field; only the three ids describe it.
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

        /// <summary>
        /// To_region_id1 to To_region_id5 are five independent slots; unused ones stay empty, and
        /// no order or uniqueness among them is enforced, so the same id may appear twice.
        /// </summary>
        private string to_region_id1 = "";
        public string To_region_id1
        {
            get { return to_region_id1; }
            set { to_region_id1 = value; }
        }

        private string to_region_id2 = "";
        public string To_region_id2
        {
            get { return to_region_id2; }
            set { to_region_id2 = value; }
        }

        private string to_region_id3 = "";
        public string To_region_id3
        {
            get { return to_region_id3; }
            set { to_region_id3 = value; }
        }

        private string to_region_id4 = "";
        public string To_region_id4
        {
            get { return to_region_id4; }
            set { to_region_id4 = value; }
        }

        private string to_region_id5 = "";
        public string To_region_id5
        {
            get { return to_region_id5; }
            set { to_region_id5 = value; }
        }

        /// <summary>
        /// Go_time and Go_time_description are kept apart; changing one leaves the other as it was.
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
        /// Length, Quantity, Volume and Load are text; callers parse them and must handle the empty
        /// default.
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
        /// Hits is a count stored as a string.
        /// </summary>
        private string hits = "";
        public string Hits
        {
            get { return hits; }
            set { hits = value; }
        }

        /// <summary>
        /// Status is opaque here; no allowed values are listed or checked.
        /// </summary>
        private string status = "";
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private string descriptions = "";
        public string Descriptions
        {
            get { return descriptions; }
            set { descriptions = value; }
        }

        /// <summary>
        /// Go_region and To_region are display strings separate from the id fields; updating the
        /// ids does not refresh them.
        /// </summary>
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
        /// User_id ties the truck listing to its owner as a string id.
        /// </summary>
        private string user_id = "";
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        /// <summary>
        /// The four counters Record_num, Readed_num, Unread_num and Attention_num are independent
        /// strings; any relation between them must be computed by the caller.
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
