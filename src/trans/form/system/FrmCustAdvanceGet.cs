/*
 * A popup that lists customers with pre-opened accounts. On load it builds the list columns and
 * fills the account-type and branch combos from DBCache. The Search and Refresh buttons both run
 * SearchAdvanceCust, which sends T1010 with the typed account number, chosen type and branch and
 * acct_stat "6", then lists the returned rows. ACCT_TYPE decides which rows are listed: "3" keeps
 * only type-3 rows, and any other value drops them.
 */
using System;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.dbcache;

using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 重要代码: 查询预约开户客户
    /// </summary>
    public partial class FrmCustAdvanceGet : veldadex.trans.form.PopupForm
    {

        // 自动生成需要
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region MyReg
        ReqT1010 reqT1010 = new ReqT1010();
        RspT1010 rspT1010 = new RspT1010();

        /// <summary>
        /// 明细控件需要
        /// </summary>
        private string sColumnName = "acct_no,cust_abbr,acct_type_id,acct_type,branch_id";
        private string sColumnText = "预约开户客户号,客户名称,账户类型ID,账户类型,所属代理机构";
        /// <summary>
        /// Width 0 keeps the acct_type_id column out of view while it still holds the raw type
        /// code.
        /// </summary>
        private string sColumnWidth = "100,150,0,80,100";

        private string sAcctType = "";
        /// <summary>
        /// The caller sets this before searching. The default "" drops rows whose acct_type is "3".
        /// </summary>
        public string ACCT_TYPE
        {
            get { return sAcctType; }
            set { sAcctType = value; }
        }

        private FrmCustInfoRequ frmCustNormalInfoRequ = null;
        public FrmCustInfoRequ FormCustNormalRequ
        {
            set
            {
                frmCustNormalInfoRequ = value;
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCustAdvanceGet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 查询预约开户客户
        /// </summary>
        private void SearchAdvanceCust()
        {
            // A fresh request and response are used on each search, so no earlier results remain.
            reqT1010 = new ReqT1010();
            rspT1010 = new RspT1010();

            reqT1010.oper_flag = 1;
            reqT1010.acct_no = txtAdvanceAcctNo.Text.Trim();
            reqT1010.acct_type = cmbAcctType.SelectedItemValue.Trim();
            reqT1010.branch_id = cmbBranchId.SelectedItemValue.Trim();
            reqT1010.acct_stat = "6";
            MsgUtil.TransForNormal(reqT1010, rspT1010);
            if (MsgUtil.CheckRspCode(rspT1010))
            {
                object[] rspHtmTellerSchdAccts = rspT1010.htm_teller_acct.ToObjects(rspT1010.GetType());
                ArrayListMsg alData = new ArrayListMsg();
                // Example: with ACCT_TYPE "3", returned rows of types "1" and "3" list only the
                // "3" row. With ACCT_TYPE "", they list only the "1" row.
                foreach (RspT1010 rspTemp in rspHtmTellerSchdAccts)
                {
                    if (sAcctType == "3" && rspTemp.acct_type == "3")
                    {
                        // 交易员账户类型的，只显示交易员账户
                        ArrayListMsg alTemp = new ArrayListMsg();
                        alTemp.Add(rspTemp.acct_no);
                        alTemp.Add(rspTemp.cust_abbr);
                        alTemp.Add(rspTemp.acct_type);
                        // The raw type code fills the hidden third column, its description the
                        // fourth, and the branch name rather than the id the fifth.
                        alTemp.Add(DBCache.GetCodeDesc("acct_type", rspTemp.acct_type));
                        alTemp.Add(DBCache.GetBranchName(rspTemp.branch_id));
                        alData.Add(alTemp);
                    }
                    else if (sAcctType != "3" && rspTemp.acct_type != "3")
                    {
                        // 除非交易员外的账户，除去交易员账户类型
                        ArrayListMsg alTemp = new ArrayListMsg();
                        alTemp.Add(rspTemp.acct_no);
                        alTemp.Add(rspTemp.cust_abbr);
                        alTemp.Add(rspTemp.acct_type);
                        alTemp.Add(DBCache.GetCodeDesc("acct_type", rspTemp.acct_type));
                        alTemp.Add(DBCache.GetBranchName(rspTemp.branch_id));
                        alData.Add(alTemp);
                    }
                }
                // Rows filtered out above never reach the list; each search replaces the earlier rows.
                lvResult.Items.Clear();
                lvResult.AddData(alData);
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCustAdvanceGet_Load(object sender, EventArgs e)
        {
            // Names, captions and widths line up by position, as in sColumnName.
            ArrayListMsg almName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            lvResult.AddColumns(almName, almText, almWidth);
            lvResult.MultiSelect = false;
            // Multi-select is off and check boxes are on for this list.
            lvResult.CheckBoxes = true;

            // The combos are filled on load, so later searches read the type and branch values
            // from them.
            DBCache.SetCodeTable(cmbAcctType, "acct_type");
            DBCache.GetBranchInfo(cmbBranchId, false, false);
        }

        private void lvResult_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            // Refresh and Search both run the same query with the current filter values.
            SearchAdvanceCust();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchAdvanceCust();
        }
    }
}
