/*
 * Holds one contract record as a serializable bag of string properties, each backed by its own
 * private field with no validation, conversion or defaults, so every value starts null and flags,
 * amounts, ids and times stay in whatever text form callers assign. The first fourteen properties
 * carry the same names as the fourteen in ColContractStatus, but the two classes share no base
 * type, so values move between them only by explicit member-by-member copying. ToString returns
 * only Carsource_id, which is the text shown wherever an instance is formatted through ToString.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 合同
    /// </summary>
    [Serializable]
    public class ColContract
    {
        /// <summary>
        /// Because the class is marked Serializable, runtime binary serialization stores these
        /// private fields by name, so renaming any field breaks reading data written before the
        /// rename.
        /// </summary>
        private string hasContract;
        public string HasContract
        {
            get { return hasContract; }
            set { hasContract = value; }
        }

        /// <summary>
        /// States such as Paid, Loaded, Signed and Closed are plain strings; the class never parses
        /// them, so every caller must agree on the text values used.
        /// </summary>
        private string paid;
        public string Paid
        {
            get { return paid; }
            set { paid = value; }
        }

        private string user_type;
        public string User_type
        {
            get { return user_type; }
            set { user_type = value; }
        }

        private string loaded;
        public string Loaded
        {
            get { return loaded; }
            set { loaded = value; }
        }

        private string commented;
        public string Commented
        {
            get { return commented; }
            set { commented = value; }
        }

        private string closed;
        public string Closed
        {
            get { return closed; }
            set { closed = value; }
        }

        private string signed;
        public string Signed
        {
            get { return signed; }
            set { signed = value; }
        }

        private string sued;
        public string Sued
        {
            get { return sued; }
            set { sued = value; }
        }

        /// <summary>
        /// ComplainType, like FundType and Party below, is free text; no set of allowed values is
        /// enforced here.
        /// </summary>
        private string complainType;
        public string ComplainType
        {
            get { return complainType; }
            set { complainType = value; }
        }

        private string systemTransferred;
        public string SystemTransferred
        {
            get { return systemTransferred; }
            set { systemTransferred = value; }
        }

        private string fundType;
        public string FundType
        {
            get { return fundType; }
            set { fundType = value; }
        }

        private string party;
        public string Party
        {
            get { return party; }
            set { party = value; }
        }

        /// <summary>
        /// StateNumber and AdminStateNumber are stored separately and never compared, so nothing
        /// keeps them in step.
        /// </summary>
        private string stateNumber;
        public string StateNumber
        {
            get { return stateNumber; }
            set { stateNumber = value; }
        }

        private string adminStateNumber;
        public string AdminStateNumber
        {
            get { return adminStateNumber; }
            set { adminStateNumber = value; }
        }

        /// <summary>
        /// Other_user_type is independent of User_type; setting one does not change the other.
        /// </summary>
        private string other_user_type;
        public string Other_user_type
        {
            get { return other_user_type; }
            set { other_user_type = value; }
        }

        /// <summary>
        /// Action is an unchecked string; any value a caller assigns is kept as is.
        /// </summary>
        private string action;
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        /// <summary>
        /// All identifiers are strings, not integers, so leading zeros or non-numeric ids survive
        /// unchanged and any equality test between ids is a text comparison done by the caller.
        /// </summary>
        private string contract_id;
        public string Contract_id
        {
            get { return contract_id; }
            set { contract_id = value; }
        }

        private string carsource_id;
        public string Carsource_id
        {
            get { return carsource_id; }
            set { carsource_id = value; }
        }

        private string goods_id;
        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }

        /// <summary>
        /// User_id_1 and User_id_2 are separate from User_id further down; the three are never
        /// linked or checked against each other.
        /// </summary>
        private string user_id_1;
        public string User_id_1
        {
            get { return user_id_1; }
            set { user_id_1 = value; }
        }

        private string user_id_2;
        public string User_id_2
        {
            get { return user_id_2; }
            set { user_id_2 = value; }
        }

        /// <summary>
        /// The go_ location ids come in four levels, province, city, county and region, each set on
        /// its own, so a caller may fill a city without its province and nothing here objects.
        /// </summary>
        private string go_province_id;
        public string Go_province_id
        {
            get { return go_province_id; }
            set { go_province_id = value; }
        }

        private string go_city_id;
        public string Go_city_id
        {
            get { return go_city_id; }
            set { go_city_id = value; }
        }

        private string go_county_id;
        public string Go_county_id
        {
            get { return go_county_id; }
            set { go_county_id = value; }
        }

        private string go_region_id;
        public string Go_region_id
        {
            get { return go_region_id; }
            set { go_region_id = value; }
        }

        /// <summary>
        /// The to_ ids mirror the go_ set level for level; the class keeps no rule that the two
        /// sets differ.
        /// </summary>
        private string to_province_id;
        public string To_province_id
        {
            get { return to_province_id; }
            set { to_province_id = value; }
        }

        private string to_city_id;
        public string To_city_id
        {
            get { return to_city_id; }
            set { to_city_id = value; }
        }

        private string to_county_id;
        public string To_county_id
        {
            get { return to_county_id; }
            set { to_county_id = value; }
        }

        private string to_region_id;
        public string To_region_id
        {
            get { return to_region_id; }
            set { to_region_id = value; }
        }

        /// <summary>
        /// Total is text, so arithmetic on it needs parsing by the caller; a null or non-numeric
        /// value is not rejected here.
        /// </summary>
        private string total;
        public string Total
        {
            get { return total; }
            set { total = value; }
        }

        /// <summary>
        /// T_method sits beside Total and A_method beside Agency_fee, but each value in these pairs
        /// is set independently.
        /// </summary>
        private string t_method;
        public string T_method
        {
            get { return t_method; }
            set { t_method = value; }
        }

        private string agency_fee;
        public string Agency_fee
        {
            get { return agency_fee; }
            set { agency_fee = value; }
        }

        private string a_method;
        public string A_method
        {
            get { return a_method; }
            set { a_method = value; }
        }

        /// <summary>
        /// Street text for each side is kept apart from the region ids and descriptions, so the
        /// three never have to agree.
        /// </summary>
        private string go_street;
        public string Go_street
        {
            get { return go_street; }
            set { go_street = value; }
        }

        private string to_street;
        public string To_street
        {
            get { return to_street; }
            set { to_street = value; }
        }

        private string go_region_description;
        public string Go_region_description
        {
            get { return go_region_description; }
            set { go_region_description = value; }
        }

        private string to_region_description;
        public string To_region_description
        {
            get { return to_region_description; }
            set { to_region_description = value; }
        }

        /// <summary>
        /// Contract_description1 and Contract_description2 are distinct from Contract_description
        /// declared later; writing one leaves the others untouched.
        /// </summary>
        private string contract_description1;
        public string Contract_description1
        {
            get { return contract_description1; }
            set { contract_description1 = value; }
        }

        private string contract_description2;
        public string Contract_description2
        {
            get { return contract_description2; }
            set { contract_description2 = value; }
        }

        /// <summary>
        /// Premium is another amount held as text with no parsing.
        /// </summary>
        private string premium;
        public string Premium
        {
            get { return premium; }
            set { premium = value; }
        }

        private string settings_sub_id;
        public string Settings_sub_id
        {
            get { return settings_sub_id; }
            set { settings_sub_id = value; }
        }

        /// <summary>
        /// Volume and Load repeat the names used in ColGarageInfo but are separate strings with no
        /// link between the two classes.
        /// </summary>
        private string volume;
        public string Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        private string load;
        public string Load
        {
            get { return load; }
            set { load = value; }
        }

        /// <summary>
        /// Go_time is a string rather than a DateTime, so its format is whatever the caller
        /// supplies and no time-zone or range check happens.
        /// </summary>
        private string go_time;
        public string Go_time
        {
            get { return go_time; }
            set { go_time = value; }
        }

        private string contract_description;
        public string Contract_description
        {
            get { return contract_description; }
            set { contract_description = value; }
        }

        /// <summary>
        /// Direction is free text; no set of values is enforced.
        /// </summary>
        private string direction;
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// userid是车
        /// </summary>
        private string user_id;
        /// <summary>
        /// userid是车
        /// </summary>
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        /// <summary>
        /// username是车牌
        /// </summary>
        private string user_name;
        /// <summary>
        /// username是车牌
        /// </summary>
        public string User_name
        {
            get { return user_name; }
            set { user_name = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        private string user_mobile;
        /// <summary>
        /// 手机号
        /// </summary>
        public string User_mobile
        {
            get { return user_mobile; }
            set { user_mobile = value; }
        }

        /// <summary>
        /// Returns only Carsource_id; no other field affects the text, so contracts sharing that id
        /// print identically.
        /// </summary>
        public override string ToString()
        {
            return Carsource_id;
        }
    }
}
