namespace LanmeLor
{
    /// <summary>
    /// Comboboxes look strange with only Text and Value properties.
    /// Use this little class to get more descriptive items.
    /// </summary>
    public class cmbItem
    {
        string m_Display;
        string m_Value;

        /// <summary>
        /// The value comes first and the label second.
        /// </summary>
        public cmbItem(string sValue, string sDisplay)
        {
            m_Value = sValue;
            m_Display = sDisplay;
        }

        public string Display
        {
            get { return m_Display; }
        }

        public string Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// Important! This is the string that will be shown in the Cbo.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A list control with no DisplayMember set shows each item's ToString(), so returning
            // the label here makes it show Display while Value stays on the item.
            return m_Display;
        }
    }
}
