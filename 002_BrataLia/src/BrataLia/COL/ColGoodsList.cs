/*
 * Holds the short form of one goods or truck list entry: an id, the two region strings, the owner,
 * a description, a start time and a record count. All values are strings that start empty and are
 * never parsed or validated here.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 货源/车源列表条目
    /// </summary>
    [Serializable]
    public class ColGoodsList
    {
        private string id = "";
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Only the combined region strings are kept, not the separate province, city and county
        /// ids of the detail types.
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

        private string user_id = "";
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        private string descriptions = "";
        public string Descriptions
        {
            get { return descriptions; }
            set { descriptions = value; }
        }

        private string go_time = "";
        public string Go_time
        {
            get { return go_time; }
            set { go_time = value; }
        }

        /// <summary>
        /// Record_num is text; parse it before using it as a number.
        /// </summary>
        private string record_num = "";
        public string Record_num
        {
            get { return record_num; }
            set { record_num = value; }
        }
    }
}
