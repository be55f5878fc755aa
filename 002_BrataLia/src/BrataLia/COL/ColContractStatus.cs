/*
 * Holds the status part of a contract as fourteen serializable string properties over private
 * fields, with no validation or conversion, so every value starts null and keeps whatever text
 * callers assign. Its members share names with the first fourteen of ColContract, yet the two
 * types are unrelated, so values move between them only through explicit copying.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 合同状态
    /// </summary>
    [Serializable]
    public class ColContractStatus
    {
        /// <summary>
        /// Binary serialization of a Serializable class keeps these private field names, so
        /// renaming one breaks reading older serialized data.
        /// </summary>
        private string hasContract;
        public string HasContract
        {
            get { return hasContract; }
            set { hasContract = value; }
        }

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
        /// ComplainType, FundType and Party are plain text; the class checks no allowed values.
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
        /// StateNumber and AdminStateNumber are two independent strings; nothing here compares or
        /// syncs them.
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
    }
}
