/*
 * Runs the pickup-sheet screen: it lists the user's pickup requests in a grid and lets the user
 * apply for a new pickup, cancel one, send an out-of-storage request, and print report sheets.
 * Queries, applications, cancellations and out-of-storage requests all go through a T5101 request,
 * told apart by oper_flag (1, 2, 3 and 5). The printing paths instead send a T5103 lookup on a
 * worker thread and build the report on the UI thread through Invoke. ShowForm must run first: it
 * builds the grid, fills the lists and then calls base.Show. That raises Load, which fills the
 * take-man list. m_reqT5101 and m_rspT5101 are replaced with fresh objects at the start of each
 * action. The field sheet_no is written on the UI thread before a print worker starts, and the
 * worker reads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.form.query;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.stor
{

    public partial class FrmTakeSheetFlowInterface : NormalBaseForm
    {
        #region 申明界面变量
        /// <summary>
        /// The three constants are parallel comma lists with 31 entries each, so the Nth entry of
        /// each describes the same grid column. btnQry_Click must add row values in exactly the
        /// sColumnName order, or values land under the wrong headers.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息";
        private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg";
        /// <summary>
        /// The spaces in this list only pad the text. Each width is paired with the column name at
        /// the same position when ShowForm calls SetColumnWidth.
        /// </summary>
        private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110                 ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80";
        /// <summary>
        /// These four amount columns get the alignment code "3" through SetColumnAlign in ShowForm.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
        /// <summary>
        /// These values are sent as oper_flag. INI_FLAG is used for queries (T5101, T5041, T5103),
        /// APP_FLAG for a new application and DEL_FLAG for a cancellation. The out-of-storage
        /// request uses the literal 5.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;

        /// <summary>
        /// Each comma is replaced by the first character of Constant.SEPARATOR_RECORD, so
        /// ArrayListMsg gets a list it can split into one item per column.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Set from Global.AccountType in ShowForm. A value of "3" skips the certificate checks in
        /// CheckInput and the take-man refill. A value of "2" also clears the take-man and
        /// certificate fields after a successful request.
        /// </summary>
        private string sAcctType = "";  //账户类型
        /// <summary>
        /// The default of 5 is replaced in ShowForm by the ini value. NowIsTakeDate uses it as the
        /// width of its date window.
        /// </summary>
        private int nDistanceDays = 5;	//提货单撤单时为已入库允许申请撤单的天数

        //临时的Hashtable 变量 Key值为提货人编号,内容为 提货人编号，证件类型，证件号码
        private Hashtable htTakeManCert = new Hashtable();

        /// <summary>
        /// Fetched once when the form is built, and setVarietyValue searches this array.
        /// GetVarietyMinPickUpById asks DBCache again on each call.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Holds the variety found by setVarietyValue. It is an empty Variety when the selected
        /// code has no match, and CheckInput and the hint label read its min_pickup and
        /// pickup_base.
        /// </summary>
        private Variety variety = new Variety();
        /// <summary>
        /// Filled once in ShowForm from GetTakeSheetDate. It is an empty list if that request
        /// failed. NowIsTakeDate filters it.
        /// </summary>
        private ArrayListMsg almTakeSheetDate = new ArrayListMsg();

        /// <summary>
        /// These shared request/response objects are re-created at the start of each query, apply,
        /// cancel and out-of-storage action, so fields set by an earlier action are not sent again.
        /// </summary>
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();
        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();

        /// <summary>
        /// Only one print worker is kept. Before a new worker starts, the old one is aborted and
        /// joined.
        /// </summary>
        private Thread threadPrint = null;
        /// <summary>
        /// One waiting dialog is reused for every print. It is shown modally while the worker runs
        /// and closed by the worker through Invoke.
        /// </summary>
        private FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// Written from the selected grid row on the UI thread before the print worker starts, and
        /// read by PintTakeSheet on that worker.
        /// </summary>
        private string sheet_no = string.Empty;
        #endregion

        #region 界面初始化
        /// <summary>
        /// Only the designer controls are built here. The grid columns, lists and settings are set
        /// up by ShowForm, which also shows the form.
        /// </summary>
        public FrmTakeSheetFlowInterface()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the grid, the drop-down lists and the ini setting, then shows the form. v_sParam
        /// is not read.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            lblVarietyInfo.Text = string.Empty;
            sAcctType = Global.AccountType;

            // Clearing the columns first keeps a repeated ShowForm call from adding the columns
            // twice.
            dgvInFlow.Columns.Clear();
            dgvInFlow.AddColumn(almColumnName, almColumnText);
            // Hidden columns still hold their values. btnDel_Click and btnStorOut_Click read
            // acct_no from its hidden cell, so hiding a column is fine but removing it is not.
            dgvInFlow.Columns["cust_id"].Visible = false;
            dgvInFlow.Columns["app_exch_date"].Visible = false;
            dgvInFlow.Columns["cancel_exch_date"].Visible = false;
            dgvInFlow.Columns["is_other_take"].Visible = false;
            dgvInFlow.Columns["take_affirm"].Visible = false;
            dgvInFlow.Columns["rsp_code"].Visible = false;
            dgvInFlow.Columns["acct_no"].Visible = false;
            dgvInFlow.Columns["app_record"].Visible = false;
            dgvInFlow.Columns["app_start_date"].Visible = false;
            dgvInFlow.Columns["cancel_record"].Visible = false;
            dgvInFlow.Columns["send_stat"].Visible = false;

            // DisplayIndex only changes the on-screen order. Cells["name"] lookups and the value
            // order built in btnQry_Click still follow sColumnName.
            dgvInFlow.Columns["local_sheet_no"].DisplayIndex = 0;
            dgvInFlow.Columns["sheet_no"].DisplayIndex = 1;
            dgvInFlow.Columns["variety_id"].DisplayIndex = 2;
            dgvInFlow.Columns["app_amount"].DisplayIndex = 3;
            dgvInFlow.Columns["city_code"].DisplayIndex = 4;
            dgvInFlow.Columns["stor_id"].DisplayIndex = 5;
            dgvInFlow.Columns["stat"].DisplayIndex = 6;
            dgvInFlow.Columns["app_date"].DisplayIndex = 7;
            dgvInFlow.Columns["app_time"].DisplayIndex = 8;
            dgvInFlow.Columns["app_end_date"].DisplayIndex = 9;
            dgvInFlow.Columns["take_margin"].DisplayIndex = 10;
            dgvInFlow.Columns["cancel_date"].DisplayIndex = 11;
            dgvInFlow.Columns["cancel_time"].DisplayIndex = 12;
            dgvInFlow.Columns["draw_type"].DisplayIndex = 13;
            dgvInFlow.Columns["self_draw"].DisplayIndex = 14;
            dgvInFlow.Columns["trade_draw"].DisplayIndex = 15;
            dgvInFlow.Columns["take_man"].DisplayIndex = 16;
            dgvInFlow.Columns["cert_type_id"].DisplayIndex = 17;
            dgvInFlow.Columns["cert_num"].DisplayIndex = 18;
            dgvInFlow.Columns["rsp_msg"].DisplayIndex = 19;
            dgvInFlow.Columns["acct_no"].DisplayIndex = 20;
            dgvInFlow.Columns["cust_id"].DisplayIndex = 21;
            dgvInFlow.Columns["app_record"].DisplayIndex = 22;
            dgvInFlow.Columns["app_exch_date"].DisplayIndex = 23;
            dgvInFlow.Columns["app_start_date"].DisplayIndex = 24;
            dgvInFlow.Columns["cancel_exch_date"].DisplayIndex = 25;
            dgvInFlow.Columns["cancel_record"].DisplayIndex = 26;
            dgvInFlow.Columns["send_stat"].DisplayIndex = 27;
            dgvInFlow.Columns["is_other_take"].DisplayIndex = 28;
            dgvInFlow.Columns["take_affirm"].DisplayIndex = 29;
            dgvInFlow.Columns["rsp_code"].DisplayIndex = 30;
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;

            // ConfigName must be set before LoadConfigInfo so the saved layout for this grid is
            // loaded under the key "dgvInFlowConfig".
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            dgvInFlow.LoadConfigInfo();

            //将账户下提货人列表加入到htTakeManCert中便于在换提货人选择时自动添加对应的证件类型和证件号码

            htTakeManCert.Clear();
            // Each take-man row is keyed by its first item, the take-man id. Clearing the table
            // first matters because Hashtable.Add throws on a key that already exists, for example
            // when ShowForm runs a second time.
            foreach (ArrayListMsg row in Global.Alm_Take_Man_List)
            {
                htTakeManCert.Add(row[0], row);
            }

            //添加下拉列表控件
            cmbCertType.AddItem("s", "身份证");
            cmbCertType.AddItem("h", "护照");
            // Fills the variety and city lists from DBCache. Choosing a city later fills the
            // warehouse list through cmbCityCode_SelectedIndexChanged.
            DBCache.GetVariety(cmbVarietyID, false, false);
            DBCache.GetCityCodeInfo(cmbCityCode, false, false);

            // This request is sent only once, when the form is shown. The dates are not refreshed
            // while the form stays open.
            almTakeSheetDate = GetTakeSheetDate(); //取得最近交提日期

            // The certificate fields are disabled because they are filled in code from the chosen
            // take-man, not typed by the user.
            cmbCertType.Enabled = false;
            txtCertNum.Enabled = false;
            cmbTakeSheetDate.Visible = false;

            //交提前N天允许撤单“ini”文件中读入
            string strDis = IniFile.IniReadValue("TAKEDATE", "distance_days");
            // A missing or empty ini value falls back to "5". A value such as "7" gives a
            // seven-day window. int.Parse throws on a non-numeric value.
            strDis = (null == strDis) ? "5" : (strDis == "") ? "5" : strDis;
            nDistanceDays = int.Parse(strDis);
            // base.Show raises Load the first time the form is shown, so ControlsTxtAcctNoClick
            // runs only after htTakeManCert and the lists above are filled.
            base.Show();
        }
        #endregion

        /// <summary>
        /// Resets variety to an empty object first, so a code with no match does not keep the
        /// previous match. It then does a linear search on the trimmed selected code and stops at
        /// the first match.
        /// </summary>
        private void setVarietyValue()
        {
            variety = new Variety();
            foreach (Variety varColl in almVariety)
            {
                if (varColl.variety_id == cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = varColl;
                    break;
                }
            }
        }

        /// <summary>
        /// Asks for up to 10 usable take dates for the caller's branch. On success it returns the
        /// server's list. On failure it returns an empty list, so callers never receive null from
        /// this path.
        /// </summary>
        private ArrayListMsg GetTakeSheetDate()
        {
            ReqT5041 reqT5041 = new ReqT5041();
            RspT5041 rspT5041 = new RspT5041();

            reqT5041.oper_flag = INI_FLAG;
            reqT5041.branch_id = Global.GReqHead.branch_id;
            reqT5041.is_search_usefull = "1";
            //获取今日后10日的交提日
            reqT5041.search_num = "10";
            MsgUtil.TransForNormal(reqT5041, rspT5041);
            if (MsgUtil.CheckRspCode(rspT5041))
            {
                return rspT5041.alm_take_sheet_date;
            }

            return new ArrayListMsg();

        }

        /*
         * 返回
         * ture:			当前交易日期在最近交提日的后DistanceDays(计算从当前交易日后开始，默认为5天)内；(加载最近交提日),可以申请
         * false			当前交易日期不在最近交提日后DistanceDays内；不可以申请
        */
        private bool NowIsTakeDate()
        {
            // GExchDate is in yyyyMMdd form, and the window end is written back in that form.
            // Comparing the dates as Int32 therefore orders them the same way as the calendar.
            DateTime Exchdate = DateTime.Parse(CommUtil.FormatDateTime(Global.GExchDate));
            DateTime dtNowAddDate = Exchdate.AddDays(nDistanceDays);
            string addExchDate = dtNowAddDate.ToString("yyyyMMdd");
            // The combo is cleared on every call, so it holds only the dates inside the current
            // window.
            cmbTakeSheetDate.Items.Clear();
            foreach (string takedate in almTakeSheetDate)
            {
                // Both bounds are inclusive. With nDistanceDays = 5, a take date on the exchange
                // date or exactly 5 days after it is added, while one 6 days after is not.
                if (Int32.Parse(Global.GExchDate) <= Int32.Parse(takedate) && Int32.Parse(takedate) <= Int32.Parse(addExchDate))
                {
                    cmbTakeSheetDate.AddItem(takedate, takedate);
                }
            }

            // Returns true exactly when at least one known take date falls inside the window.
            if (cmbTakeSheetDate.Items.Count > 0)
            {
                return true;//在交提日
            }
            else
            {
                return false;
            }
        }

        //===========画面控件事件处理===========//
        private void ControlsTxtAcctNoClick()
        {
            // Fills the take-man combo for the current account. For type "3" only the first entry
            // of Global.Alm_Take_Man_List is used, the combo is locked, and the certificate fields
            // are set directly. For other types every entry is listed and the user must pick one.
            cmbTakeManName.Items.Clear();

            if (Global.AccountType == "3")
            {
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    // Account type "3" uses only this first entry. Any other entries in the list
                    // are ignored.
                    ArrayListMsg almTakeMan = (ArrayListMsg)Global.Alm_Take_Man_List[0];

                    string sTakeManID = Convert.ToString(almTakeMan[0]);		//提货人编号
                    string sCertTypeID = Convert.ToString(almTakeMan[1]);		//证件类型
                    string sCertNum = Convert.ToString(almTakeMan[2]);		//证件编码

                    // Disabling the combo also makes CheckInput skip its take-man check, since
                    // that check applies only while the combo is enabled.
                    cmbTakeManName.Enabled = false;
                    cmbTakeManName.AddItem(sTakeManID, sTakeManID);
                    cmbTakeManName.SelectedItemValue = sTakeManID;

                    cmbCertType.SelectedItemValue = sCertTypeID;
                    txtCertNum.Text = sCertNum;
                }
            }
            else
            {
                if (Global.Alm_Take_Man_List.Count > 0)     //在加载会员下账户信息时已赋值
                {
                    foreach (ArrayListMsg almTakeMan in Global.Alm_Take_Man_List)
                    {
                        string sTakeManID = Convert.ToString(almTakeMan[0]);		//提货人编号
                        string sCertTypeID = Convert.ToString(almTakeMan[1]);		//证件类型
                        string sCertNum = Convert.ToString(almTakeMan[2]);		//证件编码

                        //添加提货人编号
                        cmbTakeManName.AddItem(sTakeManID, sTakeManID);

                        // ShowForm has already added these ids, so the old entry is removed before
                        // Add. Otherwise Hashtable.Add would throw on the duplicate key.
                        if (htTakeManCert.Contains(sTakeManID)) htTakeManCert.Remove(sTakeManID);
                        htTakeManCert.Add(sTakeManID, almTakeMan);		//将提货人编号，证件类型，证件号码加入哈希表用于在提货人选择时自动添加
                    }
                }
            }

            cmbCityCode.Enabled = true;
            // The warehouse combo stays disabled until a city change runs
            // cmbCityCode_SelectedIndexChanged, which enables it and loads that city's warehouses.
            cmbStorName.Enabled = false;
            cmbVarietyID.Enabled = true;
            txtAppAmount.Enabled = true;
            txtAppPwd.Enabled = true;
            txtAppPwdReWrite.Enabled = true;
        }

        //查询提货单列表
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Queries sheets for the logged-in user between the two picker dates, each formatted
            // as yyyyMMdd. txtQrySheetNo is hidden in the designer, so its value is normally an
            // empty string.
            ArrayListMsg almFlowList = new ArrayListMsg();
            ArrayListMsg almFlowRow = new ArrayListMsg();
            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();

            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.sheet_no = txtQrySheetNo.Text.Trim();
            m_reqT5101.cust_id = Global.GReqHead.user_id;
            //查询提货单撤销开始日期
            m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            //查询提货单撤销结束日期
            m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);

            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                // Each detail record becomes an RspT5101 object. Status, variety, pickup type,
                // warehouse, certificate type and send status are turned into display text through
                // DBCache. The grid therefore holds descriptions, not codes, and
                // dgvInFlow_SelectionChanged and the print guards map stat back with GetCodeValue.
                object[] objArr = m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());
                foreach (object obj in objArr)
                {
                    RspT5101 rspT5101 = (RspT5101)obj;
                    almFlowRow = new ArrayListMsg();
                    almFlowRow.Add(rspT5101.local_sheet_no);
                    almFlowRow.Add(rspT5101.sheet_no);
                    almFlowRow.Add(rspT5101.acct_no);
                    almFlowRow.Add(rspT5101.cust_id);
                    almFlowRow.Add(DBCache.GetCodeDesc("b_sheet_stat", rspT5101.stat));
                    almFlowRow.Add(DBCache.GetVariety(rspT5101.variety_id));
                    almFlowRow.Add(Convert.ToString(rspT5101.app_amount));
                    almFlowRow.Add(DBCache.GetCodeDesc("b_pickup_type", rspT5101.draw_type));
                    almFlowRow.Add(Convert.ToString(rspT5101.self_draw));
                    almFlowRow.Add(Convert.ToString(rspT5101.trade_draw));
                    almFlowRow.Add(rspT5101.city_code);
                    almFlowRow.Add(DBCache.GetStorName(rspT5101.stor_id));
                    almFlowRow.Add(rspT5101.take_man);
                    almFlowRow.Add(DBCache.GetCodeDesc("cert_type", rspT5101.cert_type_id));
                    almFlowRow.Add(rspT5101.cert_num);
                    almFlowRow.Add(rspT5101.app_record);
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.app_date));
                    almFlowRow.Add(CommUtil.FormatTime(rspT5101.app_time));
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.app_exch_date));
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.app_start_date));
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.app_end_date));
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.cancel_date));
                    almFlowRow.Add(CommUtil.FormatTime(rspT5101.cancel_time));
                    almFlowRow.Add(CommUtil.FormatDateTime(rspT5101.cancel_exch_date));
                    almFlowRow.Add(rspT5101.cancel_record);
                    almFlowRow.Add(DBCache.GetCodeDesc("b_send_stat", rspT5101.send_stat));
                    almFlowRow.Add(CommUtil.FormatFund(rspT5101.take_margin));
                    almFlowRow.Add(CommUtil.FormatYesNo(rspT5101.is_other_take));
                    almFlowRow.Add(CommUtil.FormatYesNo(rspT5101.take_affirm));
                    almFlowRow.Add(rspT5101.rsp_code);
                    almFlowRow.Add(rspT5101.rsp_msg);
                    almFlowList.Add(almFlowRow);
                }
                // Reached only on a successful response. After a failed query the grid keeps
                // whatever rows it showed before.
                dgvInFlow.AddData(almColumnName, almFlowList);
            }
        }

        //提货（申请）	
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so the user is asked to confirm only
            // input that has passed every check in CheckInput.
            if (CheckInput())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提货吗？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();

                    //oper_flag
                    m_reqT5101.oper_flag = APP_FLAG;

                    // Copies the values of the controls inside gbDetail into the request. The
                    // following lines then set the account, recorder and password fields
                    // explicitly, so those values win over anything the binding produced.
                    CommUtil.BindControlToMsg(gbDetail, m_reqT5101);

                    m_reqT5101.app_record = Global.GReqHead.user_id;
                    m_reqT5101.acct_no = Global.GReqHead.user_id;
                    m_reqT5101.app_pwd = txtAppPwd.Text;
                    // Both the customer and the account are the logged-in user id.
                    m_reqT5101.cust_id = m_reqT5101.acct_no;

                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！");
                        // Only account type "2" also clears the take-man and certificate fields.
                        // For other types they stay filled for the next application.
                        if (sAcctType == "2")
                        {
                            cmbTakeManName.SelectedIndex = -1;	//提货人编号
                            cmbCertType.SelectedIndex = -1;	//证件类型
                            txtCertNum.Clear();	//证件编码
                        }
                        // Runs only after a successful response. On failure every entered value
                        // stays in place so the user can correct it.
                        ClearControl();
                    }
                }
            }
        }

        //撤销申请
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The sheet id, account and take-man are taken from the current row, not from the
            // detail fields. The button is enabled only for rows whose status code is "1".
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();

                    m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);//客户号
                    // The server uses DEL_FLAG to treat this as a cancellation. No sheet_no is
                    // sent, only local_sheet_no.
                    m_reqT5101.oper_flag = DEL_FLAG;
                    //请求没有take_man 则取流水中的take_man 不然取form上的take_man 会报错
                    m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);

                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");

                        if (sAcctType == "2")
                        {
                            cmbTakeManName.SelectedIndex = -1;	//提货人编号
                            cmbCertType.SelectedIndex = -1;	//证件类型
                            txtCertNum.Clear();	//证件编码
                        }
                        ClearControl();
                    }
                }
            }
        }

        //检查输入框内输入值是否正确
        private bool CheckInput()
        {
            // Checks run in a fixed order. The first failure shows a message, usually moves focus
            // to the field, and returns false, so later checks are not reached.
            if (cmbTakeManName.Enabled && cmbTakeManName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请填写提货人姓名！");
                cmbTakeManName.Focus();
                return false;
            }
            if (cmbCityCode.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择提货城市！");
                cmbCityCode.Focus();
                return false;
            }
            if (cmbStorName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择仓库！");
                cmbStorName.Focus();
                return false;
            }
            if (cmbVarietyID.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择交割品种！");
                cmbVarietyID.Focus();
                return false;
            }

            // Any exception inside this block returns false with no message. That includes a
            // non-numeric weight, or a pickup_base of 0, since Int64 % 0 throws
            // DivideByZeroException.
            try
            {
                setVarietyValue();

                Int64 iTakeWeight = 0;
                // An empty weight stays 0 and is then rejected by the minimum check unless
                // min_pickup is 0.
                if (txtAppAmount.Text.Trim().Length > 0)
                    iTakeWeight = Convert.ToInt64(txtAppAmount.Text.Trim());	//申请提货重量

                Int64 iMiniPickUpWeight = 0;	//品种最小提货重量
                Int64 iPickUpBase = 0;	//品种提货单位
                iMiniPickUpWeight = Convert.ToInt64(variety.min_pickup.ToString());
                iPickUpBase = Convert.ToInt64(variety.pickup_base.ToString());

                // With min_pickup 1000 and pickup_base 100, a weight of 900 fails here. 1250
                // passes this check but fails the next one because (1250 - 1000) % 100 = 50. 1300
                // passes both.
                if (iTakeWeight < iMiniPickUpWeight)
                {
                    CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return false;
                }
                if ((iTakeWeight - iMiniPickUpWeight) % iPickUpBase != 0)
                {
                    CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            //个人客户不输入证件验证判断
            if (sAcctType != "3")
            {
                if (cmbCertType.SelectedIndex < 0)
                {
                    CommUtil.ShowInfoMsg("请选择证件类型！");
                    cmbCertType.Focus();
                    return false;
                }
                // A failed ID-card check only warns the user. Answering Yes goes on to the
                // remaining checks.
                if (cmbCertType.SelectedItemValue.Trim() == "s" && !CommUtil.CheckIDCard_CHS(txtCertNum.Text.Trim()))
                {// 证件为身份证号码; validate it
                    if (DialogResult.No == CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
                    {
                        txtCertNum.Focus();
                        return false;
                    }
                }
                if (txtCertNum.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请填写证件号码！");
                    txtCertNum.Focus();
                    return false;
                }
                // The pattern allows only ASCII digits and letters. "AB12" passes, while "AB-12"
                // or a number containing a space is rejected.
                if (txtCertNum.Text.Trim().Length > 0)
                {
                    //增加输入判断,证件号码必须由数字或字母组成
                    System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"^((\d)|([A-Za-z]))+$");
                    if (!re.IsMatch(txtCertNum.Text.Trim()))
                    {
                        CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
                        txtCertNum.Focus();
                        return false;
                    }
                }
            }

            // The password is checked in four steps: not empty after trimming, digits only,
            // confirmation not empty, and exact equality with the confirmation.
            if (txtAppPwd.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Focus();
                return false;
            }
            // IsNum uses char.IsNumber, which also accepts Unicode number characters other than 0
            // to 9.
            if (!IsNum(txtAppPwd.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                txtAppPwd.Focus();
                return false;
            }
            if (txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入提货密码确认！");
                txtAppPwdReWrite.Focus();
                return false;
            }
            // The untrimmed texts are compared, so "123456" and "123456 " count as different. This
            // failure does not move focus.
            if (txtAppPwd.Text != txtAppPwdReWrite.Text)
            {
                CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断字符串是否兼容数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNum(string value)
        {
            // Returns true for an empty string, since no character fails. Callers check the length
            // before calling it.
            foreach (char ch in value)
            {
                if (!char.IsNumber(ch)) return false;
            }

            return true;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a real selection. The reset to -1 in ClearControl leaves the label as
            // ClearControl sets it, "-".
            if (cmbVarietyID.SelectedIndex >= 0)
            {
                setVarietyValue();
                lblVarietyInfo.Text = "提货重量最小为 " + variety.min_pickup.ToString() + " 克，且为 "
                            + variety.pickup_base.ToString() + " 的整数倍。"; 
            }
        }

        private void cmbCityCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every index change, including the reset to -1 in ClearControl, and each time
            // re-enables the warehouse combo and reloads it for the current city code.
            cmbStorName.Enabled = true;
            DBCache.GetStorByCityCode(cmbStorName, cmbCityCode.SelectedItemValue.Trim(), false);
        }

        /// <summary>
        /// 获取证件类型和证件号码的方法
        /// 个人账户是获取个人的，机构客户时可以选择不同的提货人
        /// </summary>
        private void cmbTakeManName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Account type "3" is skipped because its certificate was set directly in
            // ControlsTxtAcctNoClick.
            if (sAcctType != "3" && cmbTakeManName.SelectedItemValue.Length > 0)
            {
                // The hashtable row has the same layout as Global.Alm_Take_Man_List: item 1 is the
                // certificate type code and item 2 is the certificate number.
                ArrayListMsg arrTakeManCert = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
                cmbCertType.SelectedItemValue = (string)arrTakeManCert[1];
                txtCertNum.Text = (string)arrTakeManCert[2];
            }
        }

        /// <summary>
        /// 清空申请提货画面控件值
        /// </summary>
        private void ClearControl()
        {
            // Resets the application inputs but not the take-man or certificate fields. Setting
            // the city to -1 also raises cmbCityCode_SelectedIndexChanged.
            cmbCityCode.SelectedIndex = -1;	//提货城市
            cmbStorName.SelectedIndex = -1;	//仓库
            cmbVarietyID.SelectedIndex = -1;	//交割品种
            txtAppPwd.Text = "";
            txtAppPwdReWrite.Text = "";

            txtAppAmount.Clear();	//提货重量
            lblVarietyInfo.Text = "-";
        }

        /// <summary>
        /// get focus when press ENTER key in query control textbox
        /// </summary>
        private void Entry_KeyDown_Query(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter in a query field moves focus to the query button, so a second Enter
            // runs the query.
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }

        /// <summary>
        /// emulate Tab key when press Enter key to jump to next control
        /// </summary>
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter sends a Tab key press, which moves focus to the next control in tab
            // order.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /*
          * dgvInFlow_SelectionChanged
          * 在提货申请状态为“交易所确认”，可以撤销申请或出库申请
          */
        private void dgvInFlow_SelectionChanged(object sender, System.EventArgs e)
        {
            // The stat cell holds the description written by btnQry_Click, and GetCodeValue maps
            // it back to the status code. Only code "1" enables cancel and out-of-storage. A null
            // cell leaves both buttons as they were.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                object stat = dgvInFlow.CurrentRow.Cells["stat"].Value;

                if (null != stat)
                {
                    //只有交易所确认的状态下才允许撤销
                    if (DBCache.GetCodeValue("b_sheet_stat",
                                Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)) == "1")
                    {
                        btnDel.Enabled = true;
                        btnStorOut.Enabled = true;
                    }
                    else
                    {
                        btnDel.Enabled = false;
                        btnStorOut.Enabled = false;
                    }
                }
            }
        }

        private void FrmTakeSheetFlowInterface_Load(object sender, EventArgs e)
        {
            ControlsTxtAcctNoClick();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a selected row that has a non-empty sheet_no and status code "1".
            // Both failures show the same message.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                //系统编号为空
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                //状态不是交易所确认
                string status = DBCache.GetCodeValue("b_sheet_stat",
                                Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (status != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                // A worker left from an earlier print is aborted and waited for before a new one
                // is created.
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }

                // The T5103 lookup runs on the worker while ShowDialog blocks the UI on the
                // waiting dialog. The dialog stays up until the worker closes it.
                threadPrint = new Thread(new ThreadStart(PintTakeSheetFlow));
                threadPrint.Start();
                frmWaiting.ShowDialog();

            }
        }

        private void PintTakeSheetFlow()
        {
            PintTakeSheet();
            // Invoke runs Close on the UI thread. This ends the ShowDialog call in the click
            // handler.
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        private void PintTakeSheet()
        {
            // Looks up the sheet whose number was stored in sheet_no before the worker started.
            ReqT5103 reqT5103 = new ReqT5103();
            RspT5103 rspT5103 = new RspT5103();

            reqT5103.oper_flag = INI_FLAG;
            reqT5103.sheet_no = sheet_no;

            MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (MsgUtil.CheckRspCode(rspT5103))
            {

                // Only the first detail record is printed. Its fields are read by fixed position,
                // so a change in the response layout shifts every value below.
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string app_date = Convert.ToString(alm[22]);
                    string memberid = Convert.ToString(alm[5]);
                    string membername = Convert.ToString(alm[6]);
                    string acctno = Convert.ToString(alm[2]);
                    string custabbr = Convert.ToString(alm[4]);
                    string storid = Convert.ToString(alm[14]);
                    string storname = Convert.ToString(alm[15]);
                    string stor_add = Convert.ToString(alm[16]);
                    string stor_linkman = Convert.ToString(alm[17]);
                    string stor_tel = Convert.ToString(alm[18]);
                    string username = Convert.ToString(alm[19]);
                    string cert_type = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);
                    string app_start_date = Convert.ToString(alm[23]);
                    string app_end_date = Convert.ToString(alm[24]);
                    string stat = Convert.ToString(alm[25]);
                    // The logged-in user id fills the trade_name column of the report.
                    string operatename = Global.GReqHead.user_id;

                    // The 18 columns are filled in the same order as the values in the Rows.Add
                    // array. Adding or moving a column needs the same change in that array.
                    DataTable dtTakeSheetReport = new DataTable();
                    dtTakeSheetReport.Columns.Add("sheet_no");
                    dtTakeSheetReport.Columns.Add("app_date");
                    dtTakeSheetReport.Columns.Add("member_id");
                    dtTakeSheetReport.Columns.Add("member_name");
                    dtTakeSheetReport.Columns.Add("acct_no");
                    dtTakeSheetReport.Columns.Add("cust_abbr");
                    dtTakeSheetReport.Columns.Add("stor_id");
                    dtTakeSheetReport.Columns.Add("stor_name");
                    dtTakeSheetReport.Columns.Add("stor_addr");
                    dtTakeSheetReport.Columns.Add("stor_link_man");
                    dtTakeSheetReport.Columns.Add("stor_tel");
                    dtTakeSheetReport.Columns.Add("take_man");
                    dtTakeSheetReport.Columns.Add("cert_type_id");
                    dtTakeSheetReport.Columns.Add("cert_num");
                    dtTakeSheetReport.Columns.Add("app_start_date");
                    dtTakeSheetReport.Columns.Add("app_end_date");
                    dtTakeSheetReport.Columns.Add("stat");
                    dtTakeSheetReport.Columns.Add("trade_name");
                    dtTakeSheetReport.Rows.Add(new object[] { sheet_no, app_date, memberid, membername, acctno, custabbr, storid, storname, stor_add, stor_linkman, stor_tel, username, cert_type, cert_num, app_start_date, app_end_date, stat, operatename });

                    // Positions 8 and 9 hold the variety and the requested weight. They go into a
                    // one-row detail table.
                    string varietyname = Convert.ToString(alm[8]);
                    string app_amount = Convert.ToString(alm[9]);
                    DataTable dtTakeSheetDetailReport = new DataTable();
                    dtTakeSheetDetailReport.Columns.Add("variety_id");
                    dtTakeSheetDetailReport.Columns.Add("app_amount");
                    dtTakeSheetDetailReport.Rows.Add(new object[] { varietyname, app_amount });

                    if (dtTakeSheetReport == null || dtTakeSheetDetailReport == null)
                    {
                        CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }

                    // The report form is created through Invoke so it is built on the UI thread
                    // instead of this worker.
                    ShowTakeSheetReportCallBack del = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    this.Invoke(del, new object[] { dtTakeSheetReport, dtTakeSheetDetailReport });
                }
            }
        }

        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            // Loads the report file from the ReportRDLC folder under the application path. The
            // data source names must match those in the report file.
            frmReportView frm = new frmReportView();
            frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");
            frm.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frm.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);

            frm.Text = this.Text;
            // The report is shown non-modally and TopMost, so it stays in front of the main
            // window.
            frm.TopMost = true;
            frm.Show();
        }

        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            // Uses the same guard as btnPrint_Click: a non-empty sheet_no and status code "1" are
            // required before the out-of-storage print worker starts.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                //系统编号为空
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                //状态不是交易所确认
                string status = DBCache.GetCodeValue("b_sheet_stat",
                                Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (status != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }

                threadPrint = new Thread(new ThreadStart(PrintOutStorFlow));
                threadPrint.Start();
                frmWaiting.ShowDialog();

            }
        }

        private void PrintOutStorFlow()
        {
            PrintOutStor();
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        private void PrintOutStor()
        {
            // Reads sheet_no again from the current grid row instead of keeping the value stored
            // by the click handler.
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
            ReqT5103 reqT5103 = new ReqT5103();
            RspT5103 rspT5103 = new RspT5103();

            reqT5103.oper_flag = INI_FLAG;
            reqT5103.sheet_no = sheet_no;

            MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (MsgUtil.CheckRspCode(rspT5103))
            {
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string memberName = Convert.ToString(alm[6]);
                    string a_unit_code = Convert.ToString(alm[7]);
                    string cust_abbr = Convert.ToString(alm[4]);
                    string acct_no = Convert.ToString(alm[2]);
                    string stor_name = Convert.ToString(alm[15]);
                    string stor_id = Convert.ToString(alm[14]);
                    string variety_id = Convert.ToString(alm[8]);
                    // alm[8] is the sheet's variety code (variety_id).
                    string variety_min_pickup = GetVarietyMinPickUpById(Convert.ToString(alm[8]));
                    string app_amount = Convert.ToString(alm[9]);
                    try
                    {
                        // Divides the gram amount by 1000, so "1500" becomes "1.5". A value that
                        // is not a number puts the error text into the report column instead.
                        app_amount = Convert.ToString((Convert.ToDouble(app_amount) / 1000d));
                    }
                    catch
                    {
                        app_amount = "数据类型出错";
                    }
                    string take_man = Convert.ToString(alm[19]);
                    string cert_name = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);

                    DataTable dtReport = new DataTable();
                    dtReport.Columns.Add("member_name");
                    dtReport.Columns.Add("a_unit_code");
                    dtReport.Columns.Add("cust_abbr");
                    dtReport.Columns.Add("acct_no");
                    dtReport.Columns.Add("stor_name");
                    dtReport.Columns.Add("stor_id");
                    dtReport.Columns.Add("variety_id");
                    dtReport.Columns.Add("variety_min_pickup");
                    dtReport.Columns.Add("app_amount");
                    dtReport.Columns.Add("take_man");
                    dtReport.Columns.Add("cert_name");
                    dtReport.Columns.Add("cert_num");
                    dtReport.Columns.Add("sheet_no");
                    dtReport.Rows.Add(new object[]{
                            memberName,
                            a_unit_code,
                            cust_abbr,
                            acct_no,
                            stor_name,
                            stor_id,
                            variety_id,
                            variety_min_pickup,
                            app_amount,
                            take_man,
                            cert_name,
                            cert_num,
                            sheet_no});

                    ShowOutStorReportDelegate showOutStorReportDelegate = new ShowOutStorReportDelegate(ShowOutStorReport);
                    this.Invoke(showOutStorReportDelegate, new object[] { dtReport });
                }
            }
        }
        /// <summary>
        /// The signatures of these delegates match ShowOutStorReport and ShowTakeSheetReport, so
        /// the worker can pass its tables through Invoke.
        /// </summary>
        private delegate void ShowOutStorReportDelegate(DataTable dtReport);
        private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);

        /// <summary>
        /// Shows the out-of-storage request report from a single data table bound under the name
        /// "dsStorOutPrint".
        /// </summary>
        private void ShowOutStorReport(DataTable dtReport)
        {
            frmReportView frm = new frmReportView();
            frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");
            frm.AddDataSource("dsStorOutPrint", dtReport);
            frm.Text = this.Text;
            frm.TopMost = true;
            frm.Show();
        }

        /// <summary>
        /// Builds the same 18-column header table as PintTakeSheet, but from the grid cells of row
        /// iRowSelect. It returns null when that row has no sheet_no.
        /// </summary>
        private DataTable GetTakeSheetDS(int iRowSelect)
        {
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            //系统编号为空
            if (sSheetNo.Trim() == string.Empty)
            {
                return null;
            }

            string app_date = dgvInFlow["app_exch_date", iRowSelect].Value.ToString();
            string memberid = dgvInFlow["member_id", iRowSelect].Value.ToString();
            string membername = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string acctno = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string custabbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string storid = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string storname = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_add = dgvInFlow["addr", iRowSelect].Value.ToString();
            string stor_linkman = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string stor_tel = dgvInFlow["tel", iRowSelect].Value.ToString();
            string username = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            string app_start_date = dgvInFlow["app_start_date", iRowSelect].Value.ToString();
            string app_end_date = dgvInFlow["app_end_date", iRowSelect].Value.ToString();
            string stat = dgvInFlow["stat", iRowSelect].Value.ToString();
            string operatename = Global.GReqHead.user_id;

            DataTable dtTakeSheetReport = new DataTable();
            dtTakeSheetReport.Columns.Add("sheet_no");
            dtTakeSheetReport.Columns.Add("app_date");
            dtTakeSheetReport.Columns.Add("member_id");
            dtTakeSheetReport.Columns.Add("member_name");
            dtTakeSheetReport.Columns.Add("acct_no");
            dtTakeSheetReport.Columns.Add("cust_abbr");
            dtTakeSheetReport.Columns.Add("stor_id");
            dtTakeSheetReport.Columns.Add("stor_name");
            dtTakeSheetReport.Columns.Add("stor_addr");
            dtTakeSheetReport.Columns.Add("stor_link_man");
            dtTakeSheetReport.Columns.Add("stor_tel");
            dtTakeSheetReport.Columns.Add("take_man");
            dtTakeSheetReport.Columns.Add("cert_type_id");
            dtTakeSheetReport.Columns.Add("cert_num");
            dtTakeSheetReport.Columns.Add("app_start_date");
            dtTakeSheetReport.Columns.Add("app_end_date");
            dtTakeSheetReport.Columns.Add("stat");
            dtTakeSheetReport.Columns.Add("trade_name");
            dtTakeSheetReport.Rows.Add(
                new object[] { 
                    sSheetNo, 
                    app_date, 
                    memberid, 
                    membername, 
                    acctno, 
                    custabbr, 
                    storid, 
                    storname, 
                    stor_add, 
                    stor_linkman, 
                    stor_tel, 
                    username, 
                    cert_type, 
                    cert_num, 
                    app_start_date, 
                    app_end_date, 
                    stat, 
                    operatename 
                });

            return dtTakeSheetReport;
        }

        /// <summary>
        /// Builds a one-row table of variety and weight from the given grid row. It returns null
        /// when the row has no sheet_no.
        /// </summary>
        private DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            //系统编号为空
            if (sSheetNo.Trim() == string.Empty)
            {
                return null;
            }

            string varietyname = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            DataTable dtTakeSheetDetailReport = new DataTable();
            dtTakeSheetDetailReport.Columns.Add("variety_id");
            dtTakeSheetDetailReport.Columns.Add("app_amount");
            dtTakeSheetDetailReport.Rows.Add(new object[] { varietyname, app_amount });

            return dtTakeSheetDetailReport;
        }

        /// <summary>
        /// Builds the same out-of-storage table as PrintOutStor, but from grid cells of row
        /// iRowSelect, with the same division by 1000. It returns null when the row has no
        /// sheet_no.
        /// </summary>
        private DataTable GetStorOutDS(int iRowSelect)
        {
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            //系统编号为空
            if (sSheetNo.Trim() == string.Empty)
            {
                return null;
            }

            string memberName = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string a_unit_code = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string variety_min_pickup = GetVarietyMinPickUpById(dgvInFlow["variety_id", iRowSelect].Value.ToString());
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                app_amount = Convert.ToString((Convert.ToDouble(app_amount) / 1000d));
            }
            catch (Exception)
            {
                app_amount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_name = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();

            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("member_name");
            dtReport.Columns.Add("a_unit_code");
            dtReport.Columns.Add("cust_abbr");
            dtReport.Columns.Add("acct_no");
            dtReport.Columns.Add("stor_name");
            dtReport.Columns.Add("stor_id");
            dtReport.Columns.Add("variety_id");
            dtReport.Columns.Add("variety_min_pickup");
            dtReport.Columns.Add("app_amount");
            dtReport.Columns.Add("take_man");
            dtReport.Columns.Add("cert_name");
            dtReport.Columns.Add("cert_num");
            dtReport.Columns.Add("sheet_no");
            dtReport.Rows.Add(new object[]{
                memberName,
                a_unit_code,
                cust_abbr,
                acct_no,
                stor_name,
                stor_id,
                variety_id,
                variety_min_pickup,
                app_amount,
                take_man,
                cert_name,
                cert_num,sSheetNo});

            return dtReport;
        }

        /// <summary>
        /// Asks DBCache for the variety list on every call and compares codes exactly, without
        /// trimming.
        /// </summary>
        private string GetVarietyMinPickUpById(string sVarietyId)
        {
            Variety[] arrVar = (Variety[])DBCache.GetVariety(false);
            foreach (Variety varInfo in arrVar)
            {
                if (varInfo.variety_id == sVarietyId)
                {
                    // Converts grams to kilograms and adds a unit suffix, so a min_pickup of 500
                    // gives "0.5KG". A code with no match returns an empty string.
                    return Convert.ToString(varInfo.min_pickup / 1000d) + "KG";
                }
            }
            return "";
        }

        private void btnStorOut_Click(object sender, EventArgs e)
        {
            //显示确认对话框

            if (dgvInFlow.SelectedRows.Count > 0)
            {
                // The request carries both local_sheet_no and sheet_no from the current row, along
                // with its hidden acct_no and its take_man.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要出货吗？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();

                    m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    m_reqT5101.sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
                    // Flag 5 marks an out-of-storage request. No named constant exists for it,
                    // unlike flags 1 to 3.
                    m_reqT5101.oper_flag = 5;
                    //请求没有take_man 则取流水中的take_man 不然取form上的take_man 会报错
                    m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);

                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送出库申请，您可点击查询按钮重新查询提货申请列表");
                        // After success, this clears the same fields as the apply and cancel
                        // handlers do.
                        if (sAcctType == "2")
                        {
                            cmbTakeManName.SelectedIndex = -1;	//提货人编号
                            cmbCertType.SelectedIndex = -1;	//证件类型
                            txtCertNum.Clear();	//证件编码
                        }
                        ClearControl();
                    }
                }
            }
        }
    }
}
