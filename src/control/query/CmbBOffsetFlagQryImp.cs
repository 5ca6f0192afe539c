/*
 * Query control that fills itself from the "b_offset_flag" code table and exposes the selected
 * item's value as its query string.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class CmbBOffsetFlagQryImp : ComboBoxChar, IQueryControl
    {
        public CmbBOffsetFlagQryImp()
        {
            DBCache.SetCodeTable(this, "b_offset_flag", true);
        }
        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }
    }
}
