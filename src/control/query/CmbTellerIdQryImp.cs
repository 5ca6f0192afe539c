/*
 * Teller-code combo box for query screens. The constructor passes itself to DBCache.GetTellerInfo
 * with two true flags. ControlValue gives the query interface the selected item's value.
 */
namespace veldadex.control.query
{
    using System.Windows.Forms;

    using veldadex.dbcache;


    //------------------------------------------------------------
    // 类名：CmbTellerIdQryImp
    // 功能：柜员编码下拉框－查询
    //------------------------------------------------------------
    public class CmbTellerIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbTellerIdQryImp()
        {
            DBCache.GetTellerInfo(this,true,true);
        }

        public string ControlValue
        {
            // This is the item's value, not its display text.
            get{return this.SelectedItemValue;}
            set{this.SelectedItemValue = value;}
        }
    }
}
