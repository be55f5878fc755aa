/*
 * Holds a flat set of string values for one record, each exposed through a get/set property that
 * reads and writes its own backing field with no checks or conversion. Nothing is computed or
 * validated here, so any value, including null or empty, is stored and returned as given, and
 * callers may fill and read the properties in any order.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// Serializable lets the runtime's field-based serializers copy the private fields below rather
    /// than the properties, so renaming or removing a field changes the serialized form.
    /// </summary>
    [Serializable]
    public class ColCurUserInfo
    {
        /// <summary>
        /// Every field starts as null until its property is set, because no constructor assigns
        /// them.
        /// </summary>
        private string id;
        private string number;
        private string type;
        private string id_name;
        private string mobile;
        private string callerloc;
        private string status;
        /// <summary>
        /// The two approve status fields are separate; setting one leaves the other unchanged.
        /// </summary>
        private string approve_status_1;
        private string approve_status_2;
        private string address;
        private string company_name;
        private string id_card;
        /// <summary>
        /// Each region Id is stored apart from its matching Name, so setting Region_ProvId does not
        /// update Region_ProvName and callers must keep each pair consistent.
        /// </summary>
        private string region_ProvId;
        private string region_CityId;
        private string region_AreaId;
        private string region_ProvName;
        private string region_CityName;
        private string region_AreaName;

        /// <summary>
        /// Each property is a plain pass-through, so the last write wins.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Id_name
        {
            get { return id_name; }
            set { id_name = value; }
        }

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public string Callerloc
        {
            get { return callerloc; }
            set { callerloc = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Approve_status_1
        {
            get { return approve_status_1; }
            set { approve_status_1 = value; }
        }

        public string Approve_status_2
        {
            get { return approve_status_2; }
            set { approve_status_2 = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Company_name
        {
            get { return company_name; }
            set { company_name = value; }
        }

        public string Id_card
        {
            get { return id_card; }
            set { id_card = value; }
        }

        public string Region_ProvId
        {
            get { return region_ProvId; }
            set { region_ProvId = value; }
        }

        public string Region_CityId
        {
            get { return region_CityId; }
            set { region_CityId = value; }
        }

        public string Region_AreaId
        {
            get { return region_AreaId; }
            set { region_AreaId = value; }
        }

        public string Region_ProvName
        {
            get { return region_ProvName; }
            set { region_ProvName = value; }
        }

        public string Region_CityName
        {
            get { return region_CityName; }
            set { region_CityName = value; }
        }

        /// <summary>
        /// Like every other value here, Region_AreaName is kept as raw text, left unparsed and
        /// unchecked.
        /// </summary>
        public string Region_AreaName
        {
            get { return region_AreaName; }
            set { region_AreaName = value; }
        }
    }

}
