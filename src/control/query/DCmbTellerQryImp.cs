/*
 * Teller multi-select combo: the constructor fills it from DBCache.GetTellerInfo, and ControlValue
 * reads and writes the checked items as one value string.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DCmbTellerQryImp : ComboBoxCheckedList, IQueryControl
    {
        public DCmbTellerQryImp()
        {
            // Items are loaded once, at construction.
            DBCache.GetTellerInfo(this, false);
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.CheckedItemValueString;
            }
            set
            {
                this.CheckedItemValueString = value;
            }
        }
        #endregion
    }
}
