/*
 * A branch selection combo box that fills itself from the cached branch list. When the user
 * commits a choice, it rebuilds every customer-type control beside it so that each offers only the
 * types belonging to the chosen branch. Those controls are found by scanning the parent's
 * Controls, so the link works only when they share the same container. The single-select and
 * checked-list customer-type controls are treated the same way: their text and items are cleared,
 * an empty entry is added, and then the matching cached types are added. ControlValue exposes the
 * selected item value.
 */
using System;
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
    /// 营业部代码录入下拉框控件
    /// </summary>
    public class CmbBranchIdQryImp : ComboBoxChar, IQueryControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CmbBranchIdQryImp()
        {
            // Loads the branch entries from DBCache into this box when the control is created.
            DBCache.GetBranchInfo(this,true,true);
            // SelectionChangeCommitted fires only on a change made by the user, so setting
            // ControlValue in code does not refill the customer-type lists.
            this.SelectionChangeCommitted += new EventHandler(CmbBranchIdQryImp_SelectionChangeCommitted);
        }

        /// <summary>
        /// 事件响应:联动影响客户类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbBranchIdQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Needs Parent to be set and looks only at the direct children of that container.
            foreach (Control control in this.Parent.Controls)
            {
                if (control is CmbCustTypeIdQryImp)
                {
                    CmbCustTypeIdQryImp obj = control as CmbCustTypeIdQryImp;
                    obj.Text = "";
                    obj.Items.Clear();
                    // The empty first entry gives a blank choice ahead of the filtered types.
                    obj.AddItem("", "");
                    CustType[] arrayCustType = DBCache.GetCustType(false);
                    foreach (CustType ct in arrayCustType)
                    {
                        CustType custtype = ct as CustType;
                        // Example: with branch value X selected, only types whose branch_id equals
                        // X are added, each shown as "[id]name".
                        if (custtype.branch_id == this.SelectedItemValue)
                        {
                            obj.AddItem(custtype.cust_type_id, "[" + custtype.cust_type_id + "]" + custtype.cust_type_name);
                        }
                    }
                }
                else if (control is DCmbCustTypeIdQryImp)
                {
                    DCmbCustTypeIdQryImp obj = control as DCmbCustTypeIdQryImp;
                    obj.Text = "";
                    obj.Items.Clear();
                    obj.AddItem("", "");
                    CustType[] arrayCustType = DBCache.GetCustType(false);
                    foreach (CustType ct in arrayCustType)
                    {
                        CustType custtype = ct as CustType;
                        if (custtype.branch_id == this.SelectedItemValue)
                        {
                            obj.AddItem(custtype.cust_type_id, "[" + custtype.cust_type_id + "]" + custtype.cust_type_name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 控件的值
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
