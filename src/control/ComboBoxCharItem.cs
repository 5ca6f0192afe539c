/*
 * Pairs a stored value with display text for combo box lists, so the box shows the text while code
 * reads the value.
 */
namespace veldadex.control
{
    public class ComboBoxCharItem
    {
        private string m_sItemValue = "";
        private string m_sItemText = "";

        public ComboBoxCharItem()
        {
            m_sItemValue = "";
            m_sItemText = "";
        }
        public ComboBoxCharItem(string v_sItemValue, string v_sItemText)
        {
            ItemValue = v_sItemValue;
            ItemText = v_sItemText;
        }
        /// <summary>
        /// ComboBox shows ToString when no DisplayMember is set, so the list displays the text, not
        /// the value.
        /// </summary>
        public override string ToString()
        {
            return m_sItemText;
        }
        public string ItemValue
        {
            get
            {
                return m_sItemValue;
            }
            set
            {
                // Null becomes empty, so ItemValue is never null; ItemText has no such guard.
                if (value == null) value = "";
                m_sItemValue = value;
            }
        }
        public string ItemText
        {
            get
            {
                return m_sItemText;
            }
            set
            {
                m_sItemText = value;
            }
        }
    }
}
