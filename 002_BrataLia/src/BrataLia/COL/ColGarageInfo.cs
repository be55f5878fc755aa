/*
 * Holds one garage record as a serializable set of string properties over private fields, plus one
 * list of string dictionaries, Each_line. Apart from Each_line, which starts as an empty list,
 * every field starts null and keeps whatever text callers assign, with no parsing of coordinates,
 * sizes, times or flags. The fields are declared in one block and their properties in another, and
 * the last six fields repeat that pattern after Each_line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrataLia.COL
{
    /// <summary>
    /// 库信息
    /// </summary>
    [Serializable]
    public class ColGarageInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        private string number;

        /// <summary>
        /// 手机号
        /// </summary>
        private string mobile;

        /// <summary>
        /// 名称
        /// </summary>
        private string user_name;

        private string memo;

        /// <summary>
        /// 商家
        /// </summary>
        private string truck;

        /// <summary>
        /// 航线
        /// </summary>
        private string lines;

        /// <summary>
        /// 是否在白名单上
        /// </summary>
        private string in_whitelist;

        /// <summary>
        /// The two approval statuses are separate strings; setting one leaves the other unchanged
        /// and no order between them is enforced.
        /// </summary>
        private string approve_1_status;
        private string approve_2_status;

        /// <summary>
        /// 地址
        /// </summary>
        private string address;

        /// <summary>
        /// 地址更新时间
        /// </summary>
        private string address_time;

        /// <summary>
        /// 纬度
        /// </summary>
        private string latitude;

        /// <summary>
        /// 经度
        /// </summary>
        private string longitude;

        /// <summary>
        /// 剩余吨和方
        /// </summary>
        private string remaining;

        /// <summary>
        /// 类型
        /// </summary>
        private string type_name;

        /// <summary>
        /// 长
        /// </summary>
        private string length;

        /// <summary>
        /// 宽
        /// </summary>
        private string width;

        /// <summary>
        /// 高
        /// </summary>
        private string height;

        /// <summary>
        /// 最大载方
        /// </summary>
        private string volume;


        /// <summary>
        /// 最大载重
        /// </summary>
        private string load;

        /// <summary>
        /// Properties only forward to the fields above, so a field can be read or written through
        /// its property with no side effect.
        /// </summary>
        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public string User_name
        {
            get { return user_name; }
            set { user_name = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public string Truck
        {
            get { return truck; }
            set { truck = value; }
        }

        public string Lines
        {
            get { return lines; }
            set { lines = value; }
        }

        /// <summary>
        /// In_whitelist is a string, not a bool, so callers must agree on its text values; null
        /// means it was never set.
        /// </summary>
        public string In_whitelist
        {
            get { return in_whitelist; }
            set { in_whitelist = value; }
        }

        public string Approve_1_status
        {
            get { return approve_1_status; }
            set { approve_1_status = value; }
        }

        public string Approve_2_status
        {
            get { return approve_2_status; }
            set { approve_2_status = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Address_time is text rather than a DateTime, and setting Address does not refresh it, so
        /// callers must set both.
        /// </summary>
        public string Address_time
        {
            get { return address_time; }
            set { address_time = value; }
        }

        /// <summary>
        /// Latitude and Longitude are strings; any numeric use needs parsing, and a null or
        /// malformed value is not rejected here.
        /// </summary>
        public string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public string Remaining
        {
            get { return remaining; }
            set { remaining = value; }
        }

        public string Type_name
        {
            get { return type_name; }
            set { type_name = value; }
        }

        /// <summary>
        /// Length, Width and Height are stored separately from Volume, which is never derived from
        /// them, so all four may disagree.
        /// </summary>
        public string Length
        {
            get { return length; }
            set { length = value; }
        }

        public string Width
        {
            get { return width; }
            set { width = value; }
        }

        public string Height
        {
            get { return height; }
            set { height = value; }
        }

        public string Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        public string Load
        {
            get { return load; }
            set { load = value; }
        }

        /// <summary>
        /// The setter stores the given list reference, so later changes the caller makes to that
        /// list show here, and assigning null replaces the empty default list with null.
        /// </summary>
        public List<IDictionary<string, string>> Each_line
        {
            get { return each_line; }
            set { each_line = value; }
        }

        /// <summary>
        /// 省市区
        /// </summary>
        private List<IDictionary<string, string>> each_line = new List<IDictionary<string, string>>();

        /// <summary>
        /// These six fields, from through updated_at, stand apart from address and address_time
        /// above; nothing copies values between the two groups.
        /// </summary>
        private string from;

        private string formatted_address;

        private string province;

        private string city;

        private string district;

        private string updated_at;

        public string From
        {
            get { return from; }
            set { from = value; }
        }

        public string Formatted_address
        {
            get { return formatted_address; }
            set { formatted_address = value; }
        }

        public string Province
        {
            get { return province; }
            set { province = value; }
        }

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        public string District
        {
            get { return district; }
            set { district = value; }
        }

        public string Updated_at
        {
            get { return updated_at; }
            set { updated_at = value; }
        }
    }
}
