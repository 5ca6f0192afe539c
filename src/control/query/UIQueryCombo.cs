/*
 * Defines query combo boxes that expose their selected item value through ControlValue, each
 * filled from cached code data in its constructor. The fee-code box also drives its sibling
 * sub-fee-code box. Committing a fee code refills every CmbSubFeeCodeQryImp on the same parent
 * with the sub codes that start with that fee code.
 */
using System;
using veldadex.trans.msg;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.control.query
{
    public class CmbYesNoQryImp : ComboBoxChar, IQueryControl
    {
        public CmbYesNoQryImp()
            : base()
        {
            DBCache.SetCodeTable(this, "yes_no ", true);
        }

        /// <summary>
        /// Reads and writes the selection by item value rather than by display text; each class
        /// here does the same.
        /// </summary>
        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }
    }
}
namespace veldadex.control.query
{
    public class CmbTransExchCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbTransExchCodeQryImp()
            : base()
        {
            init();
        }

        /// <summary>
        /// Reloads the exchange codes, then removes the item valued 4061. Items.Clear runs first so
        /// that repeated calls do not pile up entries.
        /// </summary>
        public void init()
        {
            Items.Clear();
            DBCache.SetCodeTable(this, "exch_code", true);
            for (int i = 0; i < Items.Count; i++)
            {
                ComboBoxCharItem cbItem = Items[i] as ComboBoxCharItem;
                if (cbItem.ItemValue == "4061") Items.RemoveAt(i);
            }
        }

        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }
    }
}
namespace veldadex.control.query
{
    /// <summary>
    /// 费用类别，费用子类别联动，费用子类别的触发控件
    /// </summary>
    public class CmbFeeCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbFeeCodeQryImp()
            : base()
        {
            DBCache.SetCodeTable(this, "fee_code", true);
            this.SelectionChangeCommitted += new EventHandler(this.CmbFeeCodeQryImp_SelectionChangeCommitted);
        }

        /// <summary>
        /// Runs only when the user commits a choice. It touches sibling controls of type
        /// CmbSubFeeCodeQryImp on the same parent, and each one is emptied before any refill.
        /// </summary>
        private void CmbFeeCodeQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control ctrl in this.Parent.Controls)
            {
                if (ctrl is CmbSubFeeCodeQryImp)
                {
                    CmbSubFeeCodeQryImp subList = ctrl as CmbSubFeeCodeQryImp;
                    subList.Text = "";
                    subList.Items.Clear();
                    // For fee code 06 the sub list is left empty; for any other code it gets the
                    // matching sub codes.
                    if (SelectedItemValue.Trim() != "06")//转托管公用子菜单
                    {
                        ArrayListMsg alm = DBCache.GetCodeTable("sub_fee_code");
                        // If the sub_fee_code table is not cached, this sibling stays empty and
                        // the loop moves on to the next control.
                        if (null == alm) continue;//添加判断，防止未从数据库里将code表缓存下来而导致软件崩溃的问题
                        foreach (ArrayListMsg i in alm)
                        {
                            string pro_value = i[0] as string;
                            string pro_name = i[1] as string;
                            // Prefix match on the fee code: with 01 selected, a sub code 0103 is
                            // added and 0203 is not.
                            if (pro_value.StartsWith(this.ControlValue))
                                subList.AddItem(pro_value, pro_name);
                        }
                    }
                }
            }
        }

        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }
    }
}
namespace veldadex.control.query
{
    public class CmbCustTypeIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbCustTypeIdQryImp()
            : base()
        {
            // Filled by DBCache.GetCustType rather than by a named code table.
            DBCache.GetCustType(this, true, true);
        }

        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }
    }
}
