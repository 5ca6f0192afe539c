/*
 * Lists the current user's virtual safe-box holdings and converts a chosen variety's weight to
 * cash. ShowForm builds the list columns, runs the T5999 query through btnQuery_Click and then
 * shows the form. Selecting a row stores that row's raw variety id, shows the variety's minimum
 * and base weights, and builds a formula text from three system parameters read over T9030.
 * btnDiscount_Click sends T5999 with the typed weight and the stored variety id, then refreshes
 * the list.
 */
using System;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.dbcache;

using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.stor
{
    /// <summary>
    /// 重要代码:账户折现
    /// 
    /// </summary>
    public partial class FrmStorQuery : NormalBaseForm
    {
        /// <summary>
        /// 用于明细控件
        /// </summary>
        private string sColumnText = "客户号,交割品种,重量";
        /// <summary>
        /// The three comma lists line up by position, so the name at index i gets the caption and
        /// width at index i. ShowForm looks up the "weight" column by this name.
        /// </summary>
        private string sColumnName = "acct_no,variety_id,weight";
        private string sColumnWidth = "80,80,80";
        private ArrayListMsg almColumnName = new ArrayListMsg();

        /// <summary>
        /// Shared by the query and the discount; each handler replaces both objects before it
        /// sends, so no earlier field values carry over.
        /// </summary>
        protected ReqT5999 m_reqT5999 = new ReqT5999();
        protected RspT5999 m_rspT5999 = new RspT5999();

        /// <summary>
        /// Set by lvResult_SelectedIndexChanged from the second cell's Tag and read by
        /// btnDiscount_Click. The else branch there leaves it unchanged, so CheckInput's row check
        /// is what guards its use.
        /// </summary>
        string selected_variety_id = "";
        int selected_row_index = -1;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStorQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 判断输入合法性
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // SelectedIndex -1 means no row is selected; the discount stops here with a message.
            if (lvResult.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择行");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 初始化明细列表，查询并显示窗体
        /// </summary>
        /// <param name="m_sParam"></param>
        public void ShowForm(string m_sParam)
        {
            // Each comma becomes the first character of Constant.SEPARATOR_RECORD before the text
            // is given to ArrayListMsg.
            almColumnName = new ArrayListMsg(sColumnName.Replace(
                ',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',',
                Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',',
                Constant.SEPARATOR_RECORD[0]));

            lvResult.AddColumns(almColumnName, almColumnText, almColumnWidth);
            lvResult.Columns["weight"].TextAlign = HorizontalAlignment.Right;
            // Overrides the designer's CheckBoxes = true, because rows are picked by selection
            // here.
            lvResult.CheckBoxes = false;
            // The query runs before Show, so the list is already filled when the form first
            // appears.
            btnQuery_Click(null, null);

            // Clears the designer's placeholder text until a row is selected.
            lblVarietyInfo.Text = "";
            lbformula.Text = "";

            this.Show(); 

        }

        private string GetSysParaValue(string v_strParaID)
        {
            ReqT9030 req_t9030 = new ReqT9030();
            RspT9030 rsp_t9030 = new RspT9030();

            string strParaValue = "";
            // Sends T9030 with oper_flag 1 for one para_id and returns the value of the first
            // returned row whose para_id matches. It returns "" when the response code is not
            // "00000000", no rows come back, or none match.
            req_t9030.oper_flag = 1;
            req_t9030.para_id = v_strParaID;
            MsgUtil.TransForNormal(req_t9030, rsp_t9030, false);
            if (rsp_t9030.rsp_code == "00000000")
            {
                // Rows from htm_para_info are read as RspT9030 objects, each holding para_id and
                // para_value.
                object[] rsp_t9031s = rsp_t9030.htm_para_info.ToObjects(rsp_t9030.GetType());
                if (rsp_t9031s != null)
                {
                    foreach (RspT9030 rsp_t9031 in rsp_t9031s)
                    {
                        if (rsp_t9031.para_id == v_strParaID)
                        {
                            strParaValue = rsp_t9031.para_value;
                            break;
                        }
                    }
                }
            }
            return strParaValue;
        }


        private string GetPriceFormula()
        {
            string m_strCashPrice = "";
            string m_strCashTypeRate = "";
            string m_strCashType = "";
            string m_strCashDiscountFormula = "";


            // Each call costs three T9030 round trips. Example: SimuCashPrice "settle",
            // SimuCashType "rate" and SimuCashTypeRate "0.98" give "折现金额=折现重量*上日结算价*0.98". The
            // same price with type "fare" and rate "5" gives "折现金额=折现重量*(上日结算价-5)". Price values
            // other than "settle" or "last" are inserted as they are.
            m_strCashPrice = GetSysParaValue("SimuCashPrice");
            if (m_strCashPrice == "settle")
            {
                m_strCashPrice = "上日结算价";
            }
            else if (m_strCashPrice == "last")
            {
                m_strCashPrice = "最新价";
            }
            m_strCashTypeRate = GetSysParaValue("SimuCashTypeRate");
            m_strCashType = GetSysParaValue("SimuCashType");
            // Any SimuCashType other than "rate" or "fare" leaves the formula as "".
            if (m_strCashType == "rate")
            {
                m_strCashDiscountFormula = "折现金额=折现重量*" +m_strCashPrice + "*" + m_strCashTypeRate;
            }
            else if (m_strCashType == "fare")
            {
                m_strCashDiscountFormula = "折现金额=折现重量*(" + m_strCashPrice + "-" + m_strCashTypeRate + ")";
            }

            return m_strCashDiscountFormula;
        }

        /// <summary>
        /// 账户折现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                // Sends only after a row is selected and the user answers Yes.
                if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == System.Windows.Forms.DialogResult.Yes)
                {
                    m_reqT5999 = new ReqT5999();
                    m_rspT5999 = new RspT5999();

                    // oper_flag 2 is the discount request. The account is the logged-in user id,
                    // and the weight goes as trimmed text.
                    m_reqT5999.oper_flag = 2;
                    m_reqT5999.acct_no = Global.GReqHead.user_id;
                    m_reqT5999.amount = txtWeight.Text.Trim();
                    m_reqT5999.variety_id = selected_variety_id;

                    MsgUtil.TransForNormal(m_reqT5999, m_rspT5999);
                    if (MsgUtil.CheckRspCode(m_rspT5999))
                    {
                        if (MsgUtil.CheckRspCode(m_rspT5999))
                        {
                            CommUtil.ShowInfoMsg("操作成功");
                            // On success the list is re-queried and the weight box cleared. On a
                            // failed response, the typed weight stays in place.
                            btnQuery_Click(null, null);
                            txtWeight.Text = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 查询虚拟仓库明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            m_reqT5999 = new ReqT5999();
            m_rspT5999 = new RspT5999();

            // oper_flag 1 is the holdings query for the logged-in user.
            m_reqT5999.oper_flag = 1;
            m_reqT5999.acct_no = Global.GReqHead.user_id;

            // The list is cleared before the call, so a failed query leaves it empty.
            lvResult.Items.Clear();

            MsgUtil.TransForNormal(m_reqT5999, m_rspT5999);
            if (MsgUtil.CheckRspCode(m_rspT5999))
            {
                if (MsgUtil.CheckRspCode(m_rspT5999))
                {
                    lvResult.AddData(m_rspT5999.alm_flow);
                    for (int i = 0; i < lvResult.Items.Count; i++)
                    {
                        // The raw variety id is kept in the Tag before the cell text is replaced
                        // by DBCache.GetVariety's display value. The selection handler reads the
                        // id back from this Tag.
                        lvResult.Items[i].SubItems[1].Tag = lvResult.Items[i].SubItems[1].Text;
                        lvResult.Items[i].SubItems[1].Text = DBCache.GetVariety(
                            lvResult.Items[i].SubItems[1].Text.Trim());
                    }
                }
                // Leaves no row selected after a refresh, so a row must be picked again before the
                // next discount.
                if (lvResult.Items.Count > 0) lvResult.Items[0].Selected = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lvResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvResult.SelectedIndex >= 0)
            {
                // 选择可折现品种的时候，进行提示--xx品种以重量计，每最小Xg，最小折现量XX  
                Variety m_sel_variety = new Variety();
                selected_variety_id = lvResult.Items[lvResult.SelectedIndex].SubItems[1].Tag.ToString().Trim();
                // If no cached variety has this id, m_sel_variety stays a new Variety, and its
                // default min_pickup and pickup_base are shown.
                Variety[] v_aVariety = DBCache.GetVariety(false);
                foreach (Variety v_variety in v_aVariety)
                {
                    if (v_variety.variety_id == selected_variety_id)
                    {
                        m_sel_variety = v_variety;
                        break;
                    }
                }
                lblVarietyInfo.Text = "折现重量最小为 " + m_sel_variety.min_pickup.ToString()
                    + " 克，且为 " + m_sel_variety.pickup_base.ToString() + " 的整数倍。";
                // The formula is fetched again on every selection change.
                lbformula.Text = GetPriceFormula();
            }
            else
            {
                // Both labels are cleared while no row is selected.
                lblVarietyInfo.Text = "";
                lbformula.Text = "";
            }
        }
    }
}
