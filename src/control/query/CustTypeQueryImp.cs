/*
 * A checked-list combo box filled with customer types; its query value is the checked items'
 * values as one string, read and assigned through ControlValue.
 */
using System.Windows.Forms;

namespace veldadex.control.query
{
    public class CustTypeQueryImp : ComboBoxCheckedList, IQueryControl
    {
        public CustTypeQueryImp()
            : base()
        {
            veldadex.dbcache.DBCache.GetCustType(this, false);
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return CheckedItemValueString;
            }
            set
            {
                
                CheckedItemValueString = value;
            }
        }

        #endregion
    }
}
