/*
 * A combo box used as a query control: ControlValue reads and writes its SelectedItemValue. Each
 * click scans the parent's controls for the first CmbBranchIdGameQryImp. If that control has no
 * selection, the user is asked to choose an agency first.
 */
using System;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;

using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.control.query
{
    /// <summary>
    /// 品种下拉列表
    /// </summary>
    public class CmbGameCodeQryImp : ComboBoxChar, IQueryControl
    {
        #region "接口需要实现的"
        /// <summary>
        /// 获取或者设置控件的值，必须标签，也必须实现
        /// </summary>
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

        string s = "";
        public CmbGameCodeQryImp()
        {
            this.Click += new EventHandler(CmbGameNameQryImp_Click);
        }

        private void CmbGameNameQryImp_Click(object sender, EventArgs e)
        {
            // Only the first matching sibling is checked. The break ends the loop whether or not
            // the message was shown.
            foreach (Control c in Parent.Controls)
            {
                if (c is CmbBranchIdGameQryImp)
                {
                    CmbBranchIdGameQryImp combBranchId = c as CmbBranchIdGameQryImp;
                    // An index of -1 means no item is selected.
                    if (combBranchId.SelectedIndex == -1)
                    {
                        CommUtil.ShowInfoMsg("请先选择代理机构");
                    }
                    break;
                }
            }

        }
    }
}
