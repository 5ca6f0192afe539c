/*
 * Queries forced-liquidation orders and shows them in the grid. ShowForm fills the filter combos
 * from DBCache code tables, builds the grid columns, then shows the form. btnQuery_Click checks
 * the date range, fills a ReqT3069 from the filters, sends it through MsgUtil.RiskForTrans, and
 * when CheckRspCode passes, loads alm_result into the grid and turns code values into readable
 * text. almFieldName is built in AddListHeader and reused by the query to map result fields to
 * columns, so ShowForm must run before a query.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.risk
{
    /// <summary>
    /// 强平管理查询
    /// </summary>
    public partial class FrmFlatManage : NormalBaseForm
    {
        public FrmFlatManage()
        {
            InitializeComponent();
        }

        // 查客户强平单表（fc_order）
        ReqT3069 reqT3069 = new ReqT3069();
        /// <summary>
        /// Both messages are replaced with new instances on every query, so these fields hold only
        /// the latest request and response.
        /// </summary>
        RspT3069 rspT3069 = new RspT3069();

        // 头信息
        string  sColumnName = "cust_id,cust_arr,cust_grade_id,acct_type,prod_code,derection,"
                        + "entr_price,entr_amount,float_id,order_status,order_id,trans_price,"
                        + "trans_amount,float_oper,cancel_oper,entr_time,cancel_time,branch_id,"
                        + "branch_abbr,sbatchno,scurrbal,sfloatsurplus,sriskdegree1,sriskdegree2,"
                        + "mem_margin,trans_margin,all_margin,prod_price";
        /// <summary>
        /// The column names, captions and widths are matched by position; each list has 28 entries,
        /// and changing one means changing the others the same way.
        /// </summary>
        string sColumnText = "交易编码,客户简称,客户级别,帐户类型,合约代码,强平类型,委托价格,"
                        + "委托数量,强平单号,强平状态,报单号,成交均价,成交数量,强平操作员,撤单操作员,"
                        + "委托时间,撤销时间,代理商编号,代理商,强平批次号,当时可用资金(风控),"
                        + "当时浮动盈亏,当时风险度,当时风险度2,当时会员保证金,当时交易所保证金,"
                        + "当时总保证金,当时合约价格";
        /// <summary>
        /// sFormatName1 names the columns passed to CommUtil.FormatFund when rows are loaded;
        /// sFormatName2 names the columns given alignment "3" in AddListHeader.
        /// </summary>
        string sFormatName1 = "entr_price,trans_price,scurrbal,mem_margin,trans_margin,all_margin,sfloatsurplus";
        string sFormatName2 = "entr_price,trans_price,entr_amount,trans_amount,scurrbal,mem_margin,trans_margin,all_margin,sfloatsurplus,sriskdegree1,sriskdegree2";
        string sColumnWidth = "80,80,80,80,80,80,80,80,80,80,80,80,80,100,100,"
                        + "80,80,100,180,80,150,120,120,120,120,150,120,120";
        /// <summary>
        /// Stays an empty list until AddListHeader replaces it with the parsed column names.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();

        public void ShowForm(string m_sParam)
        {
            ArrayList arr = new ArrayList();
            arr.Add("02");
            // The list passed to GetProdCode holds the single entry "02".
            DBCache.GetProdCode(cmbProdCode, false, true, arr);
            // 强平生成方式
            DBCache.SetCodeTable(cmbCreateType, "fc_order_src", true);

            DBCache.SetCodeTable(cmbStatus, "fc_order_state");

            // Builds the columns before Show, so the grid is ready before the query button can be
            // clicked.
            AddListHeader();

            Show();
        }

        private void AddListHeader()
        {
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almFieldText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            // 设置数据格式对齐方式
            ArrayListMsg almAlign = new ArrayListMsg(ConvertStringToMsg(sFormatName2));

            // 清空列表信息
            dgOrderList.Columns.Clear();
            // Clearing first means calling ShowForm again does not add a second set of columns.
            dgOrderList.Rows.Clear();

            // 增加表头列表
            dgOrderList.AddColumn(almFieldName, almFieldText);
            dgOrderList.SetColumnWidth(almFieldName, almFieldWidth);
            dgOrderList.SetColumnAlign(almAlign, "3");
            // Hidden columns still hold their values, so the code translations in btnQuery_Click
            // still work on acct_type and cust_grade_id.
            dgOrderList.Columns["sriskdegree2"].Visible = false;
            dgOrderList.Columns["cust_id"].Visible = false;
            dgOrderList.Columns["cust_arr"].Visible = false;
            dgOrderList.Columns["cust_grade_id"].Visible = false;
            dgOrderList.Columns["acct_type"].Visible = false;
            dgOrderList.Columns["order_id"].Visible = false;
            dgOrderList.Columns["float_oper"].Visible = false;
            dgOrderList.Columns["cancel_oper"].Visible = false;
            dgOrderList.Columns["branch_id"].Visible = false;
            dgOrderList.Columns["branch_abbr"].Visible = false;
            dgOrderList.Columns["mem_margin"].Visible = false;
            dgOrderList.Columns["trans_margin"].Visible = false;
            // The config name is set after the columns exist and right before LoadConfigInfo,
            // which loads the saved settings under that name.
            dgOrderList.ConfigName = "dgOrderListConfig";
            dgOrderList.LoadConfigInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // 检查开始日期不能大于结束日期
            if (DateTime.Compare(dtStart.Value.Date, dtEnd.Value.Date) > 0)
            {
                dtStart.Focus();
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期!");
                return;
            }

            // Rows are cleared before the request, so a failed response leaves the grid empty
            // instead of showing old results.
            dgOrderList.Rows.Clear();

            reqT3069 = new ReqT3069();
            rspT3069 = new RspT3069();

            reqT3069.oper_flag = 1;
            reqT3069.acct_no = Global.GReqHead.user_id;
            reqT3069.instid = cmbProdCode.SelectedItemValue.Trim();
            reqT3069.gene_type = cmbCreateType.SelectedItemValue.Trim();
            reqT3069.order_status_set = cmbStatus.CheckedItemValue;
            // Both dates are sent as eight-digit year, month and day strings with no separators.
            reqT3069.begin_date = dtStart.Value.Date.ToString("yyyyMMdd");
            reqT3069.end_date = dtEnd.Value.Date.ToString("yyyyMMdd");
            MsgUtil.RiskForTrans(reqT3069, rspT3069);

            if (MsgUtil.CheckRspCode(rspT3069))
            {
                ArrayListMsg almFieldName2 = new ArrayListMsg(ConvertStringToMsg(sFormatName1));
                // Each result field is placed in the column of the same name from almFieldName;
                // the sFormatName1 columns go through CommUtil.FormatFund.
                dgOrderList.AddData(almFieldName, rspT3069.alm_result, almFieldName2, "veldadex.comm.CommUtil", "FormatFund");

                // Rewrites cell values in place, replacing stored codes with the descriptions from
                // DBCache.
                for (int i = 0; i < dgOrderList.Rows.Count; i++)
                {
                    // 买卖标志
                    string sDerection = dgOrderList.Rows[i].Cells["derection"].Value.ToString();
                    dgOrderList.Rows[i].Cells["derection"].Value = DBCache.GetCodeDesc("b_buyorsell", sDerection);

                    // 账户类型
                    string sAcctType = dgOrderList.Rows[i].Cells["acct_type"].Value.ToString();
                    dgOrderList.Rows[i].Cells["acct_type"].Value = DBCache.GetCodeDesc("acct_type", sAcctType);

                    // 客户级别
                    string sCustGradeId = dgOrderList.Rows[i].Cells["cust_grade_id"].Value.ToString();
                    dgOrderList.Rows[i].Cells["cust_grade_id"].Value = DBCache.GetCustGradeInfo(sCustGradeId);

                    // 强平状态
                    string sOrderStatus = dgOrderList.Rows[i].Cells["order_status"].Value.ToString();
                    dgOrderList.Rows[i].Cells["order_status"].Value = DBCache.GetCodeDesc("fc_order_state", sOrderStatus);

                    // 当时风险度,乘以100后以百分比显示
                    string sRiskDegree = dgOrderList.Rows[i].Cells["sriskdegree1"].Value.ToString();
                    sRiskDegree = CommUtil.FormatDecimal(sRiskDegree);
                    // If FormatDecimal gives "0.5", the cell becomes 0.5 × 100 = 50, shown as
                    // "50%".
                    double dRiskDegree = Convert.ToDouble(sRiskDegree) * 100;
                    dgOrderList.Rows[i].Cells["sriskdegree1"].Value = dRiskDegree.ToString() + "%";
                }

                // Removes the selection from the first row after loading, so no row looks
                // selected.
                if (dgOrderList.Rows.Count > 0) dgOrderList.Rows[0].Selected = false;
            }
        }
    }
}
