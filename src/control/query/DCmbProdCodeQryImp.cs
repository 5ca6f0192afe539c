/*
 * A multi-select combo used as a query condition and filled with contract codes from DBCache when
 * created. Its query value is the ArrayListMsg-format string of the checked codes.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    /// <summary>
    /// 查询条件：合约代码多选下拉框，值为勾选的合约代码
    /// </summary>
    public class DCmbProdCodeQryImp : ComboBoxCheckedList, IQueryControl
    {
        public DCmbProdCodeQryImp()
        {
            DBCache.GetProdCode(this, false);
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
                // Setting the value clears all checks, then checks the items whose values it
                // lists.
                this.CheckedItemValueString = value;
            }
        }

        #endregion
    }
}
