/*
 * Holds one user's profile as serializable string fields with pass-through properties, each
 * defaulting to the empty string. Identity, contact, approval and vehicle data all live in one
 * flat object, and no field is parsed or validated here.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 用户信息
    /// </summary>
    [Serializable]
    public class ColUserInfo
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

        private string id_name = "";
        public string Id_name
        {
            get { return id_name; }
            set { id_name = value; }
        }

        /// <summary>
        /// Mobile is free text; this type applies no length or digit check.
        /// </summary>
        private string mobile = "";
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        private string callerloc = "";
        public string Callerloc
        {
            get { return callerloc; }
            set { callerloc = value; }
        }

        private string status = "";
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Approve_status_1 and Approve_status_2 are two independent status strings; setting one
        /// has no effect on the other or on Status.
        /// </summary>
        private string approve_status_1 = "";
        public string Approve_status_1
        {
            get { return approve_status_1; }
            set { approve_status_1 = value; }
        }

        private string approve_status_2 = "";
        public string Approve_status_2
        {
            get { return approve_status_2; }
            set { approve_status_2 = value; }
        }

        private string address = "";
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string company_name = "";
        public string Company_name
        {
            get { return company_name; }
            set { company_name = value; }
        }

        /// <summary>
        /// Id_card is stored exactly as assigned, with no format check.
        /// </summary>
        private string id_card = "";
        public string Id_card
        {
            get { return id_card; }
            set { id_card = value; }
        }

        /// <summary>
        /// Car_number sits beside Company_name and Contract_id in the same flat record; which of
        /// them are filled depends on the caller.
        /// </summary>
        private string car_number = "";
        public string Car_number
        {
            get { return car_number; }
            set { car_number = value; }
        }

        private string contract_id = "";
        public string Contract_id
        {
            get { return contract_id; }
            set { contract_id = value; }
        }
    }
}
