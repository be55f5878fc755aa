/*
 * Holds one insurance record as serializable string fields with pass-through properties, each
 * defaulting to the empty string. Money amounts, the ratio, dates and quantities are all kept as
 * text, so parsing, rounding and range checks fall to whatever reads them.
 */
using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 保险
    /// </summary>
    [Serializable]
    public class ColInsurance
    {
        private string id = "";
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string user_id = "";
        public string User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }

        /// <summary>
        /// Ratio is text; convert it before multiplying it with any insured amount.
        /// </summary>
        private string ratio = "";
        public string Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }

        /// <summary>
        /// Insured_money and Insured_amount are two separate fields; setting one does not change
        /// the other.
        /// </summary>
        private string insured_money = "";
        public string Insured_money
        {
            get { return insured_money; }
            set { insured_money = value; }
        }

        private string status = "";
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Timestamp and Departure_date are unparsed strings with no enforced format.
        /// </summary>
        private string timestamp = "";
        public string Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        private string recognizee_name = "";
        public string Recognizee_name
        {
            get { return recognizee_name; }
            set { recognizee_name = value; }
        }

        private string insurance_name = "";
        public string Insurance_name
        {
            get { return insurance_name; }
            set { insurance_name = value; }
        }

        /// <summary>
        /// Policy_no and Policyno_long are independent strings; neither is derived from the other
        /// here.
        /// </summary>
        private string policy_no = "";
        public string Policy_no
        {
            get { return policy_no; }
            set { policy_no = value; }
        }

        private string policyno_long = "";
        public string Policyno_long
        {
            get { return policyno_long; }
            set { policyno_long = value; }
        }

        /// <summary>
        /// Holdername and Recognizee_name are separate fields, so the two names may differ, or one
        /// may stay empty.
        /// </summary>
        private string holdername = "";
        public string Holdername
        {
            get { return holdername; }
            set { holdername = value; }
        }

        private string goods_name = "";
        public string Goods_name
        {
            get { return goods_name; }
            set { goods_name = value; }
        }

        private string goods_type_no = "";
        public string Goods_type_no
        {
            get { return goods_type_no; }
            set { goods_type_no = value; }
        }

        /// <summary>
        /// Pack_qty is a count held as text; an empty string means it was never set.
        /// </summary>
        private string pack_qty = "";
        public string Pack_qty
        {
            get { return pack_qty; }
            set { pack_qty = value; }
        }

        /// <summary>
        /// Transport_type and Transport are both free text, with no link between them enforced.
        /// </summary>
        private string transport_type = "";
        public string Transport_type
        {
            get { return transport_type; }
            set { transport_type = value; }
        }

        private string transport = "";
        public string Transport
        {
            get { return transport; }
            set { transport = value; }
        }

        /// <summary>
        /// Form_loc and To_loc hold the route ends as plain strings, without the id fields that the
        /// listing types use.
        /// </summary>
        private string form_loc = "";
        public string Form_loc
        {
            get { return form_loc; }
            set { form_loc = value; }
        }

        private string to_loc = "";
        public string To_loc
        {
            get { return to_loc; }
            set { to_loc = value; }
        }

        /// <summary>
        /// Special_announce may hold any text, including the empty string when there is nothing to
        /// state.
        /// </summary>
        private string special_announce = "";
        public string Special_announce
        {
            get { return special_announce; }
            set { special_announce = value; }
        }

        private string insured_amount = "";
        public string Insured_amount
        {
            get { return insured_amount; }
            set { insured_amount = value; }
        }

        private string departure_date = "";
        public string Departure_date
        {
            get { return departure_date; }
            set { departure_date = value; }
        }
    }
}
