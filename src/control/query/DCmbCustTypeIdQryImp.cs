/*
 * A checked-list customer type box that is filled with all cached types at construction.
 * ControlValue reads and writes the checked values as one string, and the branch combo box can
 * later refill it with the types filtered by branch.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
using veldadex.control;

namespace veldadex.control.query
{
    /// <summary>
    /// 客户类别代码录入控件
    /// </summary>
    public class DCmbCustTypeIdQryImp : ComboBoxCheckedList, IQueryControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DCmbCustTypeIdQryImp()
        {
            DBCache.GetCustType(this, false);
        }

        /// <summary>
        /// 控件的值
        /// </summary>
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
    }
}
