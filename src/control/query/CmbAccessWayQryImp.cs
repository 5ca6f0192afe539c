/*
 * A character combo box filled from the "access_way" code table; the query value is the selected
 * item's value, read and written through ControlValue.
 */
namespace veldadex.control.query
{
    public class CmbAccessWayQryImp : ComboBoxChar, IQueryControl
    {
        public CmbAccessWayQryImp()
            : base()
        {
            veldadex.dbcache.DBCache.SetCodeTable(this, "access_way", true);
        }

        #region IQueryControl 成员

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

        #endregion
    }
}
