/*
 * A combo box filled from the cached "acct_type" code table that exposes its selected item value
 * as the query control's string value.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class CmbAcctTypeQryImp : ComboBoxChar, IQueryControl 
    {
        public CmbAcctTypeQryImp()
        {
            // Unlike BsQueryImp, this call passes an extra true argument to SetCodeTable.
            DBCache.SetCodeTable(this, "acct_type", true);
        }

        public string ControlValue
        {
            get
            {
                return SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }
    }
}
