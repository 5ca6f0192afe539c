/*
 * A combo box filled from the cached code table "b_buyorsell" that exposes its selected item value
 * as the query control's string value.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    /// <summary>
    /// 买卖标志下拉框，不列出全部
    /// </summary>
    public class BsQueryImp : ComboBoxChar, IQueryControl 
    {
        public BsQueryImp()
        {
            DBCache.SetCodeTable(this, "b_buyorsell");
        }
        
        /// <summary>
        /// Get and set pass straight to SelectedItemValue, with no conversion.
        /// </summary>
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
