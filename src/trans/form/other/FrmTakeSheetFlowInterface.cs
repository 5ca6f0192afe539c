/*
 * A WinForms screen where the logged-in user lists, applies for, cancels and prints pickup (提货)
 * sheets. ShowForm first builds the grid columns and loads the take-man, variety, city and
 * take-date lists, then shows the form, and the Load handler enables or locks the input fields by
 * account type and take-date window. Query, apply and cancel each send a ReqT5101 with oper_flag
 * 1, APP_FLAG or DEL_FLAG through MsgUtil.TransForNormal. Printing fetches the sheet again with
 * ReqT5103 on a worker thread while a modal waiting dialog blocks the UI. The worker then passes
 * DataTables back through Invoke to open an RDLC report. The handlers share the selected variety,
 * the take-man table and the print sheet number kept in fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.other;
using veldadex.trans.form.query;
using veldadex.trans.form.system;

namespace veldadex.trans.form.other
{
	/// <summary>
	/// FrmTakeSheetFlowInterface 的摘要说明。
	/// </summary>

	public class FrmTakeSheetFlowInterface : NormalBaseForm
	{

		private veldadex.control.GroupBoxGold WorkGroupBox;

		/// <summary>
		/// Copied from Global.AccountType in ShowForm; the value "3" restricts applications to
		/// listed take dates with a fixed take man, and "2" clears take man and certificate after
		/// each successful request.
		/// </summary>
		private string sAcctType = "";
		/// <summary>
		/// Number of days after the exchange date within which a take date must fall; starts at 5
		/// and is replaced in ShowForm by the TAKEDATE/distance_days ini value.
		/// </summary>
		private int nDistanceDays = 5;
		// 如果是标准账户 存储 提货人、证件类型、证件号码
		private Hashtable htTakeManCert = new Hashtable();
		/// <summary>
		/// The three comma lists are parallel, so the nth text, name and width describe the same
		/// grid column, 31 columns in all; btnQry_Click adds each row's values in this same order.
		/// </summary>
		private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息";//添加表格列标题字符串
		private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg";//添加表格列的名称字符串
		private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110                 ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80";//添加表格列宽度字符串
		/// <summary>
		/// Commas are replaced by the first character of Constant.SEPARATOR_RECORD before the text
		/// goes to ArrayListMsg, so each list gets one entry per column.
		/// </summary>
		private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
		private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
		private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

		/// <summary>
		/// Weight and margin columns, passed to SetColumnAlign with "3" in ShowForm.
		/// </summary>
		private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
		private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));
		// 标识符值
		private const int INI_FLAG = 1;
		/// <summary>
		/// oper_flag values for ReqT5101: APP_FLAG is sent for a new application and DEL_FLAG for a
		/// cancellation, while btnQry_Click sends the literal 1 and GetTakeSheetDate uses INI_FLAG
		/// for T5041.
		/// </summary>
		private const int APP_FLAG = 2;
		private const int DEL_FLAG = 3;
		// 品种全局数据结构
		private Variety[] almVariety = DBCache.GetVariety(false);
		// 本品种数据结构
		private Variety variety = new Variety();
		// 提货申请报文
		protected ReqT5101 m_reqT5101 = new ReqT5101();
		/// <summary>
		/// Each query, apply and cancel replaces both T5101 objects with new instances, so no field
		/// values carry over from one request to the next.
		/// </summary>
		protected RspT5101 m_rspT5101 = new RspT5101();

		protected ReqT1020 m_reqT1020 = new ReqT1020();
		protected RspT1020 m_rspT1020 = new RspT1020();

		protected ReqT2012 m_reqT2012 = new ReqT2012();
		protected RspT2012 m_rspT2012 = new RspT2012();
		private GroupBoxGold gbDetail;
		private GroupBoxGold gbButton;
		private GroupBoxGold gbFlow;
		private ButtonGold btnApply;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private ButtonGold btnQry;
		private ButtonGold btnCancel;
		private ButtonGold btnDel;
		private LabelQueryImp labelQueryImp6;
		private LabelQueryImp labelQueryImp5;
		private LabelQueryImp labelQueryImp12;
		private LabelQueryImp labelQueryImp11;
		private TextBoxChar txtCertNum;
		private DateTimePickerGold dtpQryStartdate;
		private DateTimePickerGold dtpQryEndDate;
		private LabelQueryImp labelQueryImp16;
		private LabelQueryImp labelQueryImp24;
		private LabelQueryImp labelQueryImp26;
		private TextBoxNumber txtAppAmount;
		private LabelQueryImp lblVarietyInfo;
		private TextBoxChar txtQrySheetNo;
		private LabelQueryImp labelQueryImp4;
		private LabelQueryImp labelQueryImp7;
		private DataGridViewGold dgvInFlow;
		private TextBoxKeyBoard txtAppPwd;
		private TextBoxKeyBoard txtAppPwdReWrite;
		private LabelQueryImp labelQueryImp8;
		private ComboBoxChar cmbCertType;
		private ComboBoxChar cmbTakeManName;
		private ComboBoxChar cmbVarietyID;
		private ComboBoxChar cmbStorName;
		private ComboBoxChar cmbCityCode;
		private ButtonGold btnStorOutPrint;
		private ButtonGold btnPrint;
		/// <summary>
		/// Filled by GetTakeSheetDate in ShowForm; NowIsTakeDate filters it into cmbTakeSheetDate.
		/// </summary>
		private ArrayListMsg almTakeSheetDate = new ArrayListMsg();
		private LabelQueryImp lblTakeSheetDate;
		private ComboBoxChar cmbTakeSheetDate;
		private System.ComponentModel.IContainer components = null;

		public FrmTakeSheetFlowInterface()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		// 显示本窗体
		public void ShowForm(string v_sParam)
		{
			lblVarietyInfo.Text = string.Empty;
			// Later handlers compare this copy, while ControlsTxtAcctNoClick and the take-date
			// visibility below read Global.AccountType directly.
			sAcctType = Global.AccountType;

			// 组装表格的表头
			dgvInFlow.Columns.Clear();
			// AddColumn creates all 31 columns; the ones hidden below still hold values, which is
			// how btnDel_Click reads acct_no from a row.
			dgvInFlow.AddColumn(almColumnName, almColumnText);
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
			// DisplayIndex only changes on-screen order; cells are still looked up by name, so row
			// data from btnQry_Click keeps following sColumnName order.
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
			dgvInFlow.ConfigName = "dgvInFlowConfig";
			dgvInFlow.LoadConfigInfo();

			// Clearing first lets ShowForm run more than once; Hashtable.Add throws
			// ArgumentException if two take-man records share the same name in field 0.
			htTakeManCert.Clear();
			foreach (ArrayListMsg almRecord in Global.Alm_Take_Man_List)
			{
				htTakeManCert.Add(almRecord[0], almRecord);
			}

			// Only two certificate types are offered, coded "s" and "h"; CheckInput runs the
			// identity-card check for "s".
			cmbCertType.AddItem("s", "身份证");
			cmbCertType.AddItem("h", "护照");

			DBCache.GetVariety(cmbVarietyID, false, false);
			DBCache.GetCityCodeInfo(cmbCityCode, false, false);

			// Loaded before Show because the Load handler calls NowIsTakeDate, which filters this
			// list.
			almTakeSheetDate = GetTakeSheetDate();

			// Certificate type and number are filled from the chosen take-man record, so both stay
			// disabled.
			cmbCertType.Enabled = false;
			txtCertNum.Enabled = false;

			// The take-date selector is shown only for account type "3", the type for which
			// NowIsTakeDate fills it.
			if (Global.AccountType == "3")
			{
				lblTakeSheetDate.Visible = true;
				cmbTakeSheetDate.Visible = true;
			}
			else
			{
				lblTakeSheetDate.Visible = false;
				cmbTakeSheetDate.Visible = false;
			}

			string sDistanceDays =IniFile.IniReadValue("TAKEDATE", "distance_days");
			// A null or empty ini value becomes 5; any other text goes straight to int.Parse,
			// which throws on a non-numeric value.
			sDistanceDays = (sDistanceDays == null) ? "5" : (sDistanceDays == "") ? "5" : sDistanceDays;
			this.nDistanceDays = int.Parse(sDistanceDays);

			// Show raises Load on first display, and the Load handler relies on sAcctType,
			// almTakeSheetDate and nDistanceDays set above, so those assignments must stay before
			// this call.
			this.Show();
		}

		// 得到品种信息
		private void setVarietyValue()
		{
			// Reset first so that a variety code with no match leaves a default Variety instead of
			// the previous selection; CheckInput and the variety hint then read min_pickup and
			// pickup_base from whatever remains.
			variety = new Variety();
			foreach (Variety v in almVariety)
			{
				// The trimmed combo value is compared with each cached code and the first match
				// wins.
				if (v.variety_id == cmbVarietyID.SelectedItemValue.Trim())
				{
					variety = v;
					return;
				}
			}
		}

		// 得到提货日期
		private ArrayListMsg GetTakeSheetDate()
		{
			// Asks the server through T5041 for this branch's take dates with is_search_usefull
			// "1" and search_num "10"; a failed response returns an empty list, so NowIsTakeDate
			// then finds no take date.
			ReqT5041 reqT5041 = new ReqT5041();
			RspT5041 rspT5041 = new RspT5041();

			reqT5041.oper_flag = INI_FLAG;										// 标识符
			reqT5041.branch_id = Global.GReqHead.branch_id;						// 营业部代码
			reqT5041.is_search_usefull = "1";
			reqT5041.search_num = "10";

			MsgUtil.TransForNormal(reqT5041, rspT5041);
			if (MsgUtil.CheckRspCode(rspT5041))	// 成功
			{
				return rspT5041.alm_take_sheet_date;
			}
			return new ArrayListMsg();
		}

		private bool NowIsTakeDate()
		{
			// 取得最近提货日
			DateTime exchDT = DateTime.Parse(CommUtil.FormatDateTime(Global.GExchDate));
			// The window runs from the exchange date to nDistanceDays later, both ends inclusive;
			// with the default 5, a date up to five days ahead qualifies.
			DateTime futureDT = exchDT.AddDays(this.nDistanceDays);
			string futureD = futureDT.ToString("yyyyMMdd");
			// Rebuilt on every call so dates from an earlier call do not remain.
			this.cmbTakeSheetDate.Items.Clear();
			for (int i = 0; i < almTakeSheetDate.Count; i++)
			{
				string takeSheetDate = (string)almTakeSheetDate[i];
				// Dates are compared as yyyyMMdd integers, which sort the same way as calendar
				// dates; int.Parse throws on an entry that is not all digits.
				if (int.Parse(Global.GExchDate) <= int.Parse(takeSheetDate) && int.Parse(takeSheetDate) <= int.Parse(futureD))
				{
					this.cmbTakeSheetDate.AddItem(takeSheetDate, takeSheetDate); 
				}
			}

			// True when at least one returned date falls inside the window.
			if (this.cmbTakeSheetDate.Items.Count > 0)
			{
				return true;
			}
			return false;
		}

		// 控制账户文本框选中后，自动填入证件号码和证件类型 端午节：得到最近提货日
		private void ControlsTxtAcctNoClick()
		{
			// Cleared first so repeated calls do not add duplicate names.
			cmbTakeManName.Items.Clear();
			if (Global.AccountType == "3") 
			{
				// For account type "3" an application is possible only when a take date lies in
				// the window; otherwise every input and the apply button are disabled and the
				// method returns before the enabling block at its end.
				if (NowIsTakeDate())
				{
					if (Global.Alm_Take_Man_List.Count > 0)
					{
						// Only the first take-man record is used and the name box is locked to it;
						// the certificate fields are set directly because
						// cmbTakeManName_SelectedIndexChanged does nothing for type "3".
						ArrayListMsg almRecord = (ArrayListMsg)Global.Alm_Take_Man_List[0];
						string take_man = Convert.ToString(almRecord[0]);
						string cert_type_id = Convert.ToString(almRecord[1]);
						string cert_num = Convert.ToString(almRecord[2]);

						cmbTakeManName.Enabled = false;
						cmbTakeManName.AddItem(take_man, take_man);
						cmbTakeManName.SelectedItemValue = take_man;

						cmbCertType.SelectedItemValue = cert_type_id;
						txtCertNum.Text = cert_num;
						
					}
				}
				else
				{
					CommUtil.ShowInfoMsg("您好，当前不是提货日，不能提货！");
					cmbCityCode.Enabled = false;
					cmbTakeManName.Enabled = false;
					cmbStorName.Enabled = false;//根据提货城市来查找仓库
					cmbVarietyID.Enabled = false;
					txtAppAmount.Enabled = false;
					txtAppPwd.Enabled = false;
					txtAppPwdReWrite.Enabled = false;
					btnApply.Enabled = false;
					return;
				}
			}
			else
			{
				if (Global.Alm_Take_Man_List.Count > 0)
				{
					// Each record is removed and re-added, so a name already stored by ShowForm is
					// replaced instead of throwing on a duplicate key.
					foreach (ArrayListMsg almRecord in Global.Alm_Take_Man_List)
					{
						string take_man = Convert.ToString(almRecord[0]);
						string cert_type_id = Convert.ToString(almRecord[1]);
						string cert_num = Convert.ToString(almRecord[2]);
						cmbTakeManName.AddItem(take_man, take_man);
						if (htTakeManCert.Contains(take_man)) htTakeManCert.Remove(take_man);
						htTakeManCert.Add(take_man, almRecord);
					}
				}
			}

			// Reached after a successful type "3" date check or for any other account type; the
			// store box stays disabled until cmbCityCode_SelectedIndexChanged loads stores for a
			// chosen city.
			cmbCityCode.Enabled = true;
			cmbStorName.Enabled = false;	//根据提货城市来查找仓库
			cmbVarietyID.Enabled = true;
			txtAppAmount.Enabled = true;
			txtAppPwd.Enabled = true;
			txtAppPwdReWrite.Enabled = true;

		}

		/// 查询
		private void btnQry_Click(object sender, System.EventArgs e)
		{
			// Sends a T5101 query for the logged-in user between the two picked dates, filtered by
			// the hidden sheet-number box when it has text; when the response fails, AddData is
			// not called and the grid is left untouched.
			ArrayListMsg almSumArray = new ArrayListMsg();
			ArrayListMsg almRecord = new ArrayListMsg();
			m_reqT5101 = new ReqT5101();
			m_rspT5101 = new RspT5101();

			m_reqT5101.oper_flag = 1;
			m_reqT5101.sheet_no = txtQrySheetNo.Text.Trim();
			m_reqT5101.cust_id = Global.GReqHead.user_id;
			m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
			m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");

			MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
			if (MsgUtil.CheckRspCode(m_rspT5101))
			{
				// ToObjects turns each detail entry into an RspT5101 so its fields can be read by
				// name.
				Object[] records = m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());
				foreach (RspT5101 record in records)
				{
					// Values are added in sColumnName order, with codes turned into display text
					// by DBCache and dates, times, money and yes/no flags by CommUtil; stat
					// therefore holds a description, which dgvInFlow_SelectionChanged maps back to
					// a code.
					almRecord = new ArrayListMsg();
					//  提货流水号
					almRecord.Add(record.local_sheet_no);
					// 提货单编
					almRecord.Add(record.sheet_no);
					// 交易编码
					almRecord.Add(record.acct_no);
					// 客户代码
					almRecord.Add(record.cust_id);
					// 提货状态
					almRecord.Add(DBCache.GetCodeDesc("b_sheet_stat", record.stat));
					// 提货品种
					almRecord.Add(DBCache.GetVariety(record.variety_id));
					// 提货重量(克)
					almRecord.Add(record.app_amount.ToString());
					// 提货类型
					almRecord.Add(DBCache.GetCodeDesc("b_pickup_type", record.draw_type));
					// 自提重量(克)
					almRecord.Add(record.self_draw.ToString());
					// 交提重量(克)
					almRecord.Add(record.trade_draw.ToString());
					// 提货城市
					almRecord.Add(record.city_code);
					// 提货仓库
					almRecord.Add(DBCache.GetStorName(record.stor_id));
					// 提货申请人
					almRecord.Add(record.take_man);
					// 证件类型
					almRecord.Add(DBCache.GetCodeDesc("cert_type", record.cert_type_id));
					// 证件号码
					almRecord.Add(record.cert_num);
					// 申请录入人
					almRecord.Add(record.app_record);
					// 提货申请日期
					almRecord.Add(CommUtil.FormatDateTime(record.app_date));
					// 提货申请时间
					almRecord.Add(CommUtil.FormatTime(record.app_time));
					// 申请交易日期
					almRecord.Add(CommUtil.FormatDateTime(record.app_exch_date));
					// 申请提货开始日期
					almRecord.Add(CommUtil.FormatDateTime(record.app_start_date));
					// 提货单到期日
					almRecord.Add(CommUtil.FormatDateTime(record.app_end_date));
					// 撤销日期
					almRecord.Add(CommUtil.FormatDateTime(record.cancel_date));
					// 撤销时间
					almRecord.Add(CommUtil.FormatTime(record.cancel_time));
					// 撤销交易日期
					almRecord.Add(CommUtil.FormatDateTime(record.cancel_exch_date));
					// 撤销录入人
					almRecord.Add(record.cancel_record);
					// 发送状态
					almRecord.Add(DBCache.GetCodeDesc("b_send_stat", record.send_stat));
					// 提货保证金
					almRecord.Add(CommUtil.FormatFund(record.take_margin));
					// 是否异地提货
					almRecord.Add(CommUtil.FormatYesNo(record.is_other_take));
					//  异地提货确认"
					almRecord.Add(CommUtil.FormatYesNo(record.take_affirm));
					// 响应代码
					almRecord.Add(record.rsp_code);
					// 操作信息
					almRecord.Add(record.rsp_msg);
					almSumArray.Add(almRecord);
				}
				dgvInFlow.AddData(almColumnName, almSumArray);
			}            
		}

		/// 增加按钮
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Nothing is sent unless CheckInput passes and the user confirms.
			if (CheckInput())
			{
				if (System.Windows.Forms.DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提货吗？"))
				{

					m_reqT5101 = new ReqT5101();
					m_rspT5101 = new RspT5101();
					m_reqT5101.oper_flag = APP_FLAG;
					// BindControlToMsg receives gbDetail, whose controls carry Tag names such as
					// take_man, stor_id and app_amount; the assignments after it overwrite those
					// fields, including app_pwd, which is taken from the untrimmed password text.
					CommUtil.BindControlToMsg(gbDetail, m_reqT5101);
					m_reqT5101.app_record = Global.GReqHead.user_id;
					m_reqT5101.acct_no = Global.GReqHead.user_id;
					m_reqT5101.app_pwd = txtAppPwd.Text;
					// acct_no, cust_id and app_record all come from the logged-in user id.
					m_reqT5101.cust_id = m_reqT5101.acct_no;

					MsgUtil.TransForNormal(m_reqT5101,m_rspT5101);
					if (MsgUtil.CheckRspCode(m_rspT5101))
					{
						CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！");
						// Only account type "2" clears take man and certificate here; ClearControl
						// then resets city, store, variety, amount and both passwords for every
						// type.
						if (sAcctType == "2")
						{
							cmbTakeManName.SelectedIndex = -1;
							cmbCertType.SelectedIndex = -1;
							txtCertNum.Clear();
						}

						// 清除数据
						ClearControl();
					}
					
				}
			}
		}

		/// 删除按钮 撤单
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			// Cancels the selected row with a DEL_FLAG request; CurrentRow matches the selection
			// because the grid selects one full row at a time.
			if (dgvInFlow.SelectedRows.Count > 0)
			{
				if (System.Windows.Forms.DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
				{
					m_reqT5101 = new ReqT5101();
					m_rspT5101 = new RspT5101();
					// local_sheet_no, acct_no and take_man are read by column name, so the hidden
					// acct_no column must stay in the grid.
					m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
					m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
					m_reqT5101.oper_flag = DEL_FLAG;
					m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);

					MsgUtil.TransForNormal(m_reqT5101,m_rspT5101);
					if (MsgUtil.CheckRspCode(m_rspT5101))
					{
						CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
						if (sAcctType == "2")
						{
							cmbTakeManName.SelectedIndex = -1;
							cmbCertType.SelectedIndex = -1;
							txtCertNum.Clear();
						}

						// 清除数据
						ClearControl();
					}

				}

			}
		}

		// 检查数据，成功返回 true
		private bool CheckInput()
		{
			// Checks run in a fixed order and stop at the first failure, usually focusing the
			// offending control; the take-man check applies only while that box is enabled, and
			// ControlsTxtAcctNoClick disables it for type "3".
			if (this.cmbTakeManName.Enabled &&  cmbTakeManName.SelectedIndex < 0 )
			{
				CommUtil.ShowErrMsg("请填写提货人姓名！");
				cmbTakeManName.Focus();
				return false;
			}
				
			if( cmbCityCode.SelectedIndex < 0 )
			{
				CommUtil.ShowErrMsg("请选择提货城市！");
				cmbCityCode.Focus();
				return false;
			}

			if( cmbStorName.SelectedIndex < 0 )
			{
				CommUtil.ShowErrMsg("请选择仓库！");
				cmbStorName.Focus();
				return false;
			}

			if( cmbVarietyID.SelectedIndex < 0 )
			{
				CommUtil.ShowErrMsg("请选择交割品种！");
				cmbVarietyID.Focus();
				return false;
			}

			try
			{
				// Loads the variety limits for the current selection before they are compared.
				setVarietyValue();
				Int64 app_amount = 0;	//提货重量
				// An empty amount counts as 0.
				if (this.txtAppAmount.Text.Trim().Length > 0)
					app_amount = Convert.ToInt64(this.txtAppAmount.Text.Trim());
				//最小提货重量
				Int64 innervalue = 0;
				Int64 steplong = 0;

				innervalue = Convert.ToInt64(variety.min_pickup.ToString());
				steplong = Convert.ToInt64(variety.pickup_base.ToString());

				if (app_amount < innervalue)
				{
					CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
					return false;
				}

				// The amount must equal the minimum plus a whole number of steps: with min_pickup
				// 1000 and pickup_base 100, 1300 passes, 1250 fails here (250 % 100 = 50) and 900
				// fails the minimum check above.
				if ((app_amount - innervalue) % steplong != 0)
				{
					CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
					return false;
				}
			}
			catch(Exception)
			{
				// A conversion error, or a pickup_base of 0 that makes the % operation throw, ends
				// validation here with false and no message.
				return false;
			}


			if (this.sAcctType != "3")  // 不是电子盘是，才检查
			{
				if(cmbCertType.SelectedIndex < 0)
				{
					CommUtil.ShowInfoMsg("请选择证件类型！");
					cmbCertType.Focus();
					return false;
				}

				// A failed identity-card check for type "s" only warns; answering Yes continues to
				// the remaining checks.
				if (cmbCertType.SelectedItemValue.Trim() == "s" && !CommUtil.CheckIDCard_CHS(this.txtCertNum.Text.Trim()))
				{
					if (System.Windows.Forms.DialogResult.No == CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
					{
						txtCertNum.Focus();
						return false;
					}
				}

				if (!(this.txtCertNum.Text.Trim().Length > 0))
				{
					CommUtil.ShowInfoMsg("请填写证件号码！");
					this.txtCertNum.Focus();
					return false;
				}

				if (this.txtCertNum.Text.Trim().Length > 0)
				{
					// Accepts one or more ASCII letters or digits and nothing else, so spaces,
					// hyphens and punctuation are rejected.
					Regex r = new Regex(@"^((\d)|([A-Za-z]))+$");
					if (!r.IsMatch(this.txtCertNum.Text.Trim()))
					{
						CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
						this.txtCertNum.Focus();					
						return false;
					}
				}
			}

			if (!(this.txtAppPwd.Text.Trim().Length > 0))
			{
				CommUtil.ShowInfoMsg("请输入提货密码！");
				this.txtAppPwd.Focus();
				return false;
			}

			// Emptiness and digit checks both use the trimmed text.
			if (!IsNum(this.txtAppPwd.Text.Trim()))
			{
				CommUtil.ShowInfoMsg("提货密码只能使用数字！");
				this.txtAppPwd.Focus();
				return false;
			}

			if (!(this.txtAppPwdReWrite.Text.Trim().Length > 0))
			{
				CommUtil.ShowInfoMsg("请输入提货密码确认！");
				this.txtAppPwdReWrite.Focus();
				return false;
			}

			// The comparison uses the untrimmed text, so a trailing space in only one box counts
			// as a mismatch.
			if (this.txtAppPwd.Text != this.txtAppPwdReWrite.Text)
			{
				CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Char.IsNumber accepts any Unicode number character, including full-width digits and
		/// superscripts, and an empty string returns true, so CheckInput tests for emptiness first.
		/// </summary>
		private bool IsNum(string value)
		{
			foreach (char c in value)
			{
				if (!Char.IsNumber(c)) return false;
			}
			return true;
		}

		// 关闭窗口
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// ClearControl sets the index to -1, which returns here early; otherwise the hint is built
		/// from the variety limits, so min_pickup 1000 and pickup_base 100 give a minimum of 1000
		/// grams in multiples of 100.
		/// </summary>
		private void cmbVarietyID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbVarietyID.SelectedIndex < 0)
				return;
			setVarietyValue();
			lblVarietyInfo.Text = "提货重量最小为 " + variety.min_pickup.ToString() + " 克，且为 " + variety.pickup_base.ToString() + " 的整数倍。";
		}

		/// <summary>
		/// Each city change reloads the store list for that city and enables the box; this also
		/// runs when ClearControl sets the city index to -1.
		/// </summary>
		private void cmbCityCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cmbStorName.Enabled = true;
			DBCache.GetStorByCityCode(this.cmbStorName, cmbCityCode.SelectedItemValue.Trim(), false);			
		}

		private void cmbTakeManName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Copies certificate type and number from the htTakeManCert record for the chosen
			// name; for type "3" ControlsTxtAcctNoClick sets them directly instead.
			if (sAcctType != "3" && cmbTakeManName.SelectedItemValue.Length > 0) // 不是电子盘是，才检查
			{
				ArrayListMsg almRecord = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
				cmbCertType.SelectedItemValue = (string)almRecord[1];
				txtCertNum.Text = (string)almRecord[2];
			}
		}

		// 清除数据
		private void ClearControl()
		{
			// Take man and certificate fields are left alone here; the apply and cancel handlers
			// clear those separately for type "2".
			cmbCityCode.SelectedIndex = -1;		
			cmbStorName.SelectedIndex = -1;
			cmbVarietyID.SelectedIndex = -1;

			txtAppPwd.Text = "";
			txtAppPwdReWrite.Text = "";
			txtAppAmount.Clear();
			lblVarietyInfo.Text = "-";	
		}

		private void Entry_KeyDown_Query(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter only moves focus to the query button and does not run the query itself.
			if (e.KeyCode == Keys.Return)
				btnQry.Focus();	
			
		}

		private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter acts as Tab and moves to the next control in tab order.
			if (e.KeyCode == Keys.Return)
				System.Windows.Forms.SendKeys.Send("{Tab}");			
		}

		private void dgvInFlow_SelectionChanged(object sender, System.EventArgs e)
		{
			// stat holds the description written by btnQry_Click, so GetCodeValue maps it back to
			// a b_sheet_stat code; with no selection or an empty stat cell, the cancel button
			// keeps its previous state.
			if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
			{
				if (dgvInFlow.CurrentRow.Cells["stat"].Value != null)
				{
					string sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));

					// 1:交易申请
					if (sheet_stat == "1") btnDel.Enabled = true;
					else btnDel.Enabled = false;
				}
			}
		}

		private void FrmTakeSheetFlowInterface_Load(object sender, System.EventArgs e)
		{
			// Runs when the form is first shown, after ShowForm has set the fields that this call
			// reads.
			ControlsTxtAcctNoClick();
		}
		
		//提货单打印
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// A sheet can be printed only when it has an exchange sheet number and its status code
			// is "1"; both failures show the same message.
			if (this.dgvInFlow.SelectedRows.Count > 0 && this.dgvInFlow.RowCount > 0 && this.dgvInFlow.SelectedRows[0].Index >= 0)
			{
				this.sheet_no = Convert.ToString(this.dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
			
				if (this.sheet_no.Trim() == string.Empty)
				{
					CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
					return;
				}
				else
				{
					string sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(this.dgvInFlow.CurrentRow.Cells["stat"].Value));
					if (sheet_stat != "1")
					{
						CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
						return;
					}				
				}

				// Any earlier print thread is aborted and joined before a new one is created.
				if(this.threadPrint != null)
				{
					this.threadPrint.Abort();
					this.threadPrint.Join();
				}
				// sheet_no is stored in a field before the thread starts because PintTakeSheet
				// reads it from there.
				this.threadPrint = new Thread(new ThreadStart(this.PintTakeSheetFlow));
				this.threadPrint.Start();
				// ShowDialog blocks this handler until the worker closes frmWaiting through
				// Invoke; the same FrmWaiting instance is reused for every print.
				this.frmWaiting.ShowDialog();
			}
		}

		/// <summary>
		/// Print state shared between the UI-thread button handlers and the worker thread: the
		/// running thread, the waiting dialog and the sheet number to fetch.
		/// </summary>
		private Thread threadPrint = null;
		private FrmWaiting frmWaiting = new FrmWaiting();
		private string sheet_no = string.Empty;
		private void PintTakeSheetFlow()
		{
			this.PintTakeSheet();
			// Runs after PintTakeSheet returns, whether or not data was found, so the waiting
			// dialog also closes after a failed query; Invoke is needed because the dialog belongs
			// to the UI thread.
			this.Invoke(new MethodInvoker(this.frmWaiting.Close));

			if(this.threadPrint != null)
			{
				this.threadPrint.Abort();
				this.threadPrint.Join();
			}
		}

		private void PintTakeSheet()
		{
			// Fetches the sheet with T5103 using oper_flag 1, then builds a header table and a
			// detail table from only the first returned record.
			ReqT5103 req = new ReqT5103();
			RspT5103 rsp = new RspT5103();

			req.oper_flag = 1;
			req.sheet_no = this.sheet_no;

			MsgUtil.TransForNormal(req, rsp);
			if (!MsgUtil.CheckRspCode(rsp))	// 正常
				return;
			if (rsp.alm_take_sheet_detail.Count > 0)
			{
				ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];

				// Fields are read by position in the returned record, so these indices must match
				// the T5103 response layout; indices 8 and 9 further down supply the variety and
				// the weight.
				string app_date = Convert.ToString(alm[22]);			// 申请日期
				string member_id = Convert.ToString(alm[5]);			// 交易商代码
				string member_name = Convert.ToString(alm[6]);			// 交易商名称
				string acct_no = Convert.ToString(alm[2]);				// 交易编码
				string cust_abbr = Convert.ToString(alm[4]);			// 客户名称
				string stor_id = Convert.ToString(alm[14]);				// 仓库代码
				string stor_name = Convert.ToString(alm[15]);			// 仓库名称
				string address = Convert.ToString(alm[16]);				// 仓库地址
				string link_man = Convert.ToString(alm[17]);			// 联系人
				string tel = Convert.ToString(alm[18]);					// 电话
				string trademan = Convert.ToString(alm[19]);			// 提货人
				string cert_type_id = Convert.ToString(alm[20]);		// 证件类型
				string cert_num = Convert.ToString(alm[21]);			// 证件号码
				string app_start_date = Convert.ToString(alm[23]);		// 提货开始日期
				string app_end_date = Convert.ToString(alm[24]);		// 到期日
				string stat = Convert.ToString(alm[25]);				// 状态
				string trade_name = Global.GReqHead.user_id;			// 前端名称

				// system.data命名空间
				DataTable dtTakeSheet = new DataTable();
				dtTakeSheet.Columns.Add("sheet_no");					//提货单编号
				dtTakeSheet.Columns.Add("app_date");					//申请日期
				dtTakeSheet.Columns.Add("member_id");					//交易商代码
				dtTakeSheet.Columns.Add("member_name");					//交易商名称
				dtTakeSheet.Columns.Add("acct_no");						//交易账号
				dtTakeSheet.Columns.Add("cust_abbr");					//客户名称
				dtTakeSheet.Columns.Add("stor_id");						//提货仓库代码
				dtTakeSheet.Columns.Add("stor_name");					//提货仓库名称
				dtTakeSheet.Columns.Add("stor_addr");					//仓库地址
				dtTakeSheet.Columns.Add("stor_link_man");				//仓库联系人
				dtTakeSheet.Columns.Add("stor_tel");					//仓库联系电话
				dtTakeSheet.Columns.Add("take_man");					//提货人
				dtTakeSheet.Columns.Add("cert_type_id");				//证件类型
				dtTakeSheet.Columns.Add("cert_num");					//证件号码
				dtTakeSheet.Columns.Add("app_start_date");				//申请开始日期
				dtTakeSheet.Columns.Add("app_end_date");				//申请截至日期
				dtTakeSheet.Columns.Add("stat");						//状态
				dtTakeSheet.Columns.Add("trade_name");					//前端名称


				// Values are listed in the same order as the columns added above, because Rows.Add
				// assigns them by position.
				DataRowCollection rows = dtTakeSheet.Rows;
				rows.Add(new object[] 
										{
											this.sheet_no, 
											app_date, 
											member_id, 
											member_name,
											acct_no,
											cust_abbr, 
											stor_id, 
											stor_name, 
											address, 
											link_man, 
											tel, 
											trademan, 
											cert_type_id, 
											cert_num, 
											app_start_date, 
											app_end_date,
											stat,
											trade_name
										});

				DataTable dtTakeSheetDetail = new DataTable();
				dtTakeSheetDetail.Columns.Add("variety_id");				//交易品种
				dtTakeSheetDetail.Columns.Add("app_amount");				//交割重量

				string strvariety = Convert.ToString(alm[8]);
				string strappamount = Convert.ToString(alm[9]);
				DataRowCollection rowsdetail = dtTakeSheetDetail.Rows;
				rowsdetail.Add(new object[] {
												strvariety, 
												strappamount
											});

				if (dtTakeSheet == null || dtTakeSheetDetail == null)
				{
					CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
					return;
				}
				
				ShowTakeSheetReportCallBack showTakeSheetReport = new ShowTakeSheetReportCallBack(this.ShowTakeSheetReport);	// 代理
				// Control.Invoke runs ShowTakeSheetReport on the UI thread and waits for it to
				// finish, since the report form must be created on that thread.
				this.Invoke(showTakeSheetReport, new object[] {dtTakeSheet, dtTakeSheetDetail});
			}
		}
		
		private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);
		private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
		{
			// Loads RptTakeSheet.rdlc from the application folder, binds the two tables as
			// dsTakeSheet and dsTakeSheetDetail, and shows the report non-modally and on top.
			frmReportView frm = new frmReportView();
			frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptTakeSheet.rdlc");
			frm.AddDataSource("dsTakeSheet", dtTakeSheetReport);
			frm.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);
			
			frm.Text = this.Text;
			frm.TopMost = true;
			frm.Show();
		}
		
		//打印仓库出库申请单
		private void btnStorOutPrint_Click(object sender, System.EventArgs e)
		{
			// Uses the same checks and thread handling as btnPrint_Click, but the worker builds
			// the warehouse out-of-store application instead.
			if (this.dgvInFlow.SelectedRows.Count > 0 && this.dgvInFlow.RowCount > 0 && this.dgvInFlow.SelectedRows[0].Index >= 0)
			{
				this.sheet_no = Convert.ToString(this.dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
			
				if (this.sheet_no.Trim() == string.Empty)
				{
					CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
					return;
				}
				else
				{
					string sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(this.dgvInFlow.CurrentRow.Cells["stat"].Value));
					if (sheet_stat != "1")
					{
						CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
						return;
					}				
				}

				if(this.threadPrint != null)
				{
					this.threadPrint.Abort();
					this.threadPrint.Join();
				}
				this.threadPrint = new Thread(new ThreadStart(this.PrintOutStorFlow));
				this.threadPrint.Start();
				this.frmWaiting.ShowDialog();
			}
		}

		private void PrintOutStorFlow()
		{
			this.PrintOutStor();
			// Closes the waiting dialog on the UI thread once PrintOutStor returns.
			this.Invoke(new MethodInvoker(this.frmWaiting.Close));

			if(this.threadPrint != null)
			{
				this.threadPrint.Abort();
				this.threadPrint.Join();
			}
		}

		/// <summary>
		/// Uses the same T5103 lookup as PintTakeSheet and builds a single-row table for
		/// RptStorOutApply.rdlc.
		/// </summary>
		private void PrintOutStor()
		{
			sheet_no = Convert.ToString(this.dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
			ReqT5103 req = new ReqT5103();
			RspT5103 rsp = new RspT5103();

			req.oper_flag = 1;

			req.sheet_no = this.sheet_no;

			MsgUtil.TransForNormal(req, rsp);
			if (!MsgUtil.CheckRspCode(rsp))	// 正常
				return;
			if (rsp.alm_take_sheet_detail.Count > 0)
			{
				ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];

				string member_name = Convert.ToString(alm[6]);			// 交易商名称
				string a_unit_code = Convert.ToString(alm[7]);			// 编号

				string cust_abbr = Convert.ToString(alm[4]);			// 客户名称
				string acct_no = Convert.ToString(alm[2]);				// 客户号
				string stor_name = Convert.ToString(alm[15]);			// 仓库名称
				string stor_id = Convert.ToString(alm[14]);				// 仓库代码

				string variety_id = Convert.ToString(alm[8]);			// 品种
				// The variety's minimum pickup comes from the variety cache and is shown in
				// kilograms.
				string variety_min_pickup = GetVarietyMinPickUpById(Convert.ToString(alm[8]));
				string app_amount = Convert.ToString(alm[9]);			// 重量
				try
				{
					// Converts the gram weight to kilograms, so "2000" becomes "2" and "1500"
					// becomes "1.5"; text that is not a number is replaced by an error label and
					// the print still goes ahead.
					app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
				}
				catch
				{
					app_amount = "数据类型出错";
				}

				string take_man = Convert.ToString(alm[19]);			// 提货人
				// Field 20 goes into cert_name here, while PintTakeSheet stores the same field as
				// cert_type_id.
				string cert_name = Convert.ToString(alm[20]);			// 证件类型
				string cert_num = Convert.ToString(alm[21]);			// 证件号码

				// system.data命名空间
				DataTable dtStorOutReport = new DataTable();
				dtStorOutReport.Columns.Add("member_name");				//交易商名称
				dtStorOutReport.Columns.Add("a_unit_code");				//交易商编码
				dtStorOutReport.Columns.Add("cust_abbr");				//客户简称
				dtStorOutReport.Columns.Add("acct_no");					//客户号
				dtStorOutReport.Columns.Add("stor_name");				//仓库名称
				dtStorOutReport.Columns.Add("stor_id");					//仓库代码
				dtStorOutReport.Columns.Add("variety_id");				//品种
				dtStorOutReport.Columns.Add("variety_min_pickup");		//提货最小重量
				dtStorOutReport.Columns.Add("app_amount");				//交割重量
				dtStorOutReport.Columns.Add("take_man");				//提货人
				dtStorOutReport.Columns.Add("cert_name");				//证件类型名称
				dtStorOutReport.Columns.Add("cert_num");				//证件号码
				dtStorOutReport.Columns.Add("sheet_no");				//提货单序号
			
				DataRowCollection rows = dtStorOutReport.Rows;
				rows.Add(new object[]			{
					member_name,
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
					sheet_no
				});	

				ShowOutStorReportDelegate showOutStorReport = new ShowOutStorReportDelegate(this.ShowOutStorReport);	// 代理
				// Invoke passes the table to the UI thread, which creates and shows the report
				// form.
				this.Invoke(showOutStorReport, new object[] {dtStorOutReport});
			}
		}
		
		private delegate void ShowOutStorReportDelegate(DataTable dtReport);
		private void ShowOutStorReport(DataTable dtReport)
		{
			frmReportView frm = new frmReportView();
			// Shows the report the same way as ShowTakeSheetReport, but with RptStorOutApply.rdlc
			// and a single table.
			frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptStorOutApply.rdlc");
			frm.AddDataSource("dsStorOutPrint", dtReport);
			frm.Text = this.Text;
			frm.TopMost = true;
			frm.Show();
		}

		private DataTable GetTakeSheetDS(int iRowSelect)
		{
			string sheet_no = this.dgvInFlow["sheet_no", iRowSelect].Value.ToString();
			
			if (sheet_no.Trim() == string.Empty)
			{
				return null;
			}
			
			string app_date = this.dgvInFlow["app_exch_date", iRowSelect].Value.ToString();
			string member_id = this.dgvInFlow["member_id", iRowSelect].Value.ToString();
			string member_name = this.dgvInFlow["member_name", iRowSelect].Value.ToString();
			string acct_no = this.dgvInFlow["acct_no", iRowSelect].Value.ToString();
			string cust_abbr = this.dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
			string stor_id = this.dgvInFlow["stor_id", iRowSelect].Value.ToString();
			string stor_name = this.dgvInFlow["stor_name", iRowSelect].Value.ToString();
			string address = this.dgvInFlow["addr", iRowSelect].Value.ToString();
			string link_man = this.dgvInFlow["link_man", iRowSelect].Value.ToString();
			string tel = this.dgvInFlow["tel", iRowSelect].Value.ToString();
			string trademan = this.dgvInFlow["take_man", iRowSelect].Value.ToString();
			string cert_type_id = this.dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
			string cert_num = this.dgvInFlow["cert_num", iRowSelect].Value.ToString();
			string app_start_date = this.dgvInFlow["app_start_date", iRowSelect].Value.ToString();
			string app_end_date = this.dgvInFlow["app_end_date", iRowSelect].Value.ToString();
			string stat = this.dgvInFlow["stat", iRowSelect].Value.ToString();
			string trade_name = Global.GReqHead.user_id;

			// system.data命名空间
			DataTable dtTakeSheet = new DataTable();
			dtTakeSheet.Columns.Add("sheet_no");					//提货单编号
			dtTakeSheet.Columns.Add("app_date");					//申请日期
			dtTakeSheet.Columns.Add("member_id");					//交易商代码
			dtTakeSheet.Columns.Add("member_name");					//交易商名称
			dtTakeSheet.Columns.Add("acct_no");						//交易账号
			dtTakeSheet.Columns.Add("cust_abbr");					//客户名称
			dtTakeSheet.Columns.Add("stor_id");						//提货仓库代码
			dtTakeSheet.Columns.Add("stor_name");					//提货仓库名称
			dtTakeSheet.Columns.Add("stor_addr");					//仓库地址
			dtTakeSheet.Columns.Add("stor_link_man");				//仓库联系人
			dtTakeSheet.Columns.Add("stor_tel");					//仓库联系电话
			dtTakeSheet.Columns.Add("take_man");					//提货人
			dtTakeSheet.Columns.Add("cert_type_id");				//证件类型
			dtTakeSheet.Columns.Add("cert_num");					//证件号码
			dtTakeSheet.Columns.Add("app_start_date");				//申请开始日期
			dtTakeSheet.Columns.Add("app_end_date");				//申请截至日期
			dtTakeSheet.Columns.Add("stat");						//状态
			dtTakeSheet.Columns.Add("trade_name");					//前端名称

			DataRowCollection rows = dtTakeSheet.Rows;
			rows.Add(new object[] 
			{
				sheet_no, 
				app_date, 
				member_id, 
				member_name,
				acct_no,
				cust_abbr, 
				stor_id, 
				stor_name, 
				address, 
				link_man, 
				tel, 
				trademan, 
				cert_type_id, 
				cert_num, 
				app_start_date, 
				app_end_date,
				stat,
				trade_name
			});

			return dtTakeSheet;
		}


		private DataTable GetTakeSheetDetailDS(int iRowSelect)
		{
			string sheet_no = this.dgvInFlow["sheet_no", iRowSelect].Value.ToString();
			
			if (sheet_no.Trim() == string.Empty)
			{
				return null;
			}
			string variety_id = this.dgvInFlow["variety_id", iRowSelect].Value.ToString();
			string app_amount = this.dgvInFlow["app_amount", iRowSelect].Value.ToString();

			// system.data命名空间
			DataTable dtTakeSheetDetail = new DataTable();
			dtTakeSheetDetail.Columns.Add("variety_id");				//交易品种
			dtTakeSheetDetail.Columns.Add("app_amount");				//交割重量
			DataRowCollection rowsdetail = dtTakeSheetDetail.Rows;
			rowsdetail.Add(new object[] {
											variety_id, 
											app_amount
										});
			return dtTakeSheetDetail;
		}

		private DataTable GetStorOutDS(int iRowSelect)
		{
			string sheet_no = this.dgvInFlow["sheet_no", iRowSelect].Value.ToString();
			
			if (sheet_no.Trim() == string.Empty)
			{
				return null;
			}
			
			string member_name = this.dgvInFlow["member_name", iRowSelect].Value.ToString();
			string a_unit_code = this.dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
			string cust_abbr = this.dgvInFlow["cust_abbr", iRowSelect].Value.ToString();

			string acct_no = this.dgvInFlow["acct_no", iRowSelect].Value.ToString();
			string stor_name = this.dgvInFlow["stor_name", iRowSelect].Value.ToString();

			string stor_id = this.dgvInFlow["stor_id", iRowSelect].Value.ToString();

			string variety_id = this.dgvInFlow["variety_id", iRowSelect].Value.ToString();

			string variety_min_pickup = GetVarietyMinPickUpById(this.dgvInFlow["variety_id", iRowSelect].Value.ToString());

			string app_amount = this.dgvInFlow["app_amount", iRowSelect].Value.ToString();
			
			try
			{
				app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
			}
			catch (Exception)
			{
				app_amount = "数据类型出错";
			}
			

			string take_man = this.dgvInFlow["take_man", iRowSelect].Value.ToString();
			string cert_type_id = this.dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
			string cert_num = this.dgvInFlow["cert_num", iRowSelect].Value.ToString();
			
			
			// system.data命名空间
			DataTable dtStorOutReport = new DataTable();
			dtStorOutReport.Columns.Add("member_name");				//交易商名称
			dtStorOutReport.Columns.Add("a_unit_code");				//交易商编码
			dtStorOutReport.Columns.Add("cust_abbr");				//客户简称

			dtStorOutReport.Columns.Add("acct_no");					//客户号
			dtStorOutReport.Columns.Add("stor_name");				//仓库名称
			dtStorOutReport.Columns.Add("stor_id");				//仓库代码
			dtStorOutReport.Columns.Add("variety_id");				//品种
			dtStorOutReport.Columns.Add("variety_min_pickup");				//提货最小重量
			dtStorOutReport.Columns.Add("app_amount");				//交割重量
			dtStorOutReport.Columns.Add("take_man");				//提货人
			dtStorOutReport.Columns.Add("cert_name");				//证件类型
			dtStorOutReport.Columns.Add("cert_num");				//证件号码
			dtStorOutReport.Columns.Add("sheet_no");				//提货单序号
			
			DataRowCollection rows = dtStorOutReport.Rows;
			rows.Add(new object[] 
			{
				member_name,
				a_unit_code,
				cust_abbr,
				acct_no,
				stor_name,
				stor_id,
				variety_id,
				variety_min_pickup,
				app_amount,
				take_man,
				cert_type_id,
				cert_num,
				sheet_no
			});				

			return dtStorOutReport;
		}

		private string GetVarietyMinPickUpById(string sVarietyId)
		{
            // Reads the variety list from DBCache on each call instead of using the almVariety
            // field.
            Variety[] al = DBCache.GetVariety(false);
			foreach (Variety v in al)
			{
				if (v.variety_id == sVarietyId)
				{
					// Converts grams to a kilogram label: 1000 becomes "1KG". Matching is by
					// variety code, and no match gives an empty string.
					return Convert.ToString(v.min_pickup / 1000d) + "KG";
				}
			}
			return "";
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.gbFlow = new veldadex.control.GroupBoxGold();
			this.dgvInFlow = new veldadex.control.DataGridViewGold();
			this.txtQrySheetNo = new veldadex.control.TextBoxChar();
			this.btnQry = new veldadex.control.ButtonGold();
			this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
			this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.gbDetail = new veldadex.control.GroupBoxGold();
			this.cmbTakeSheetDate = new veldadex.control.ComboBoxChar();
			this.lblTakeSheetDate = new veldadex.control.query.LabelQueryImp();
			this.cmbVarietyID = new veldadex.control.ComboBoxChar();
			this.cmbStorName = new veldadex.control.ComboBoxChar();
			this.cmbCityCode = new veldadex.control.ComboBoxChar();
			this.cmbTakeManName = new veldadex.control.ComboBoxChar();
			this.cmbCertType = new veldadex.control.ComboBoxChar();
			this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoard();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.txtAppPwd = new veldadex.control.TextBoxKeyBoard();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
			this.txtAppAmount = new veldadex.control.TextBoxNumber();
			this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
			this.txtCertNum = new veldadex.control.TextBoxChar();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.btnStorOutPrint = new veldadex.control.ButtonGold();
			this.btnPrint = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnApply = new veldadex.control.ButtonGold();
			this.btnDel = new veldadex.control.ButtonGold();
			this.WorkGroupBox.SuspendLayout();
			this.gbFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
			this.gbDetail.SuspendLayout();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbFlow);
			this.WorkGroupBox.Controls.Add(this.gbDetail);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(818, 547);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// gbFlow
			// 
			this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbFlow.Controls.Add(this.dgvInFlow);
			this.gbFlow.Controls.Add(this.txtQrySheetNo);
			this.gbFlow.Controls.Add(this.btnQry);
			this.gbFlow.Controls.Add(this.dtpQryEndDate);
			this.gbFlow.Controls.Add(this.labelQueryImp16);
			this.gbFlow.Controls.Add(this.dtpQryStartdate);
			this.gbFlow.Controls.Add(this.labelQueryImp3);
			this.gbFlow.Controls.Add(this.labelQueryImp1);
			this.gbFlow.Location = new System.Drawing.Point(6, 10);
			this.gbFlow.Name = "gbFlow";
			this.gbFlow.Size = new System.Drawing.Size(806, 325);
			this.gbFlow.TabIndex = 0;
			this.gbFlow.TabStop = false;
			// 
			// dgvInFlow
			// 
			this.dgvInFlow.AllowUserToAddRows = false;
			this.dgvInFlow.AllowUserToOrderColumns = true;
			this.dgvInFlow.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgvInFlow.AutoSaveConfig = true;
			this.dgvInFlow.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInFlow.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInFlow.ExcelTableName = "数据列表";
			this.dgvInFlow.IsDispInvRowColor = true;
			this.dgvInFlow.IsViewRowNum = true;
			this.dgvInFlow.LeaveChecked = true;
			this.dgvInFlow.Location = new System.Drawing.Point(6, 48);
			this.dgvInFlow.Name = "dgvInFlow";
			this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvInFlow.RowTemplate.Height = 23;
			this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvInFlow.Size = new System.Drawing.Size(794, 253);
			this.dgvInFlow.StartRowNum = 0;
			this.dgvInFlow.TabIndex = 9;
			this.dgvInFlow.SelectionChanged += new System.EventHandler(this.dgvInFlow_SelectionChanged);
			// 
			// txtQrySheetNo
			// 
			this.txtQrySheetNo.IsNotNull = false;
			this.txtQrySheetNo.IsNull = false;
			this.txtQrySheetNo.IsPostCode = false;
			this.txtQrySheetNo.IsTelephone = false;
			this.txtQrySheetNo.Location = new System.Drawing.Point(384, 20);
			this.txtQrySheetNo.MaxLength = 18;
			this.txtQrySheetNo.Name = "txtQrySheetNo";
			this.txtQrySheetNo.Size = new System.Drawing.Size(47, 21);
			this.txtQrySheetNo.TabIndex = 0;
			this.txtQrySheetNo.TagLabel = "";
			this.txtQrySheetNo.TextToLower = false;
			this.txtQrySheetNo.Visible = false;
			this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// btnQry
			// 
			this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQry.Location = new System.Drawing.Point(722, 17);
			this.btnQry.Name = "btnQry";
			this.btnQry.Size = new System.Drawing.Size(75, 23);
			this.btnQry.TabIndex = 4;
			this.btnQry.Text = "查询(&Q)";
			this.btnQry.UseVisualStyleBackColor = true;
			this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
			// 
			// dtpQryEndDate
			// 
			this.dtpQryEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpQryEndDate.Location = new System.Drawing.Point(525, 19);
			this.dtpQryEndDate.Name = "dtpQryEndDate";
			this.dtpQryEndDate.Size = new System.Drawing.Size(158, 21);
			this.dtpQryEndDate.TabIndex = 3;
			this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp16
			// 
			this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp16.AutoSize = true;
			this.labelQueryImp16.ControlValue = "结束日期";
			this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp16.Location = new System.Drawing.Point(467, 23);
			this.labelQueryImp16.Name = "labelQueryImp16";
			this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp16.TabIndex = 8;
			this.labelQueryImp16.Text = "结束日期";
			this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpQryStartdate
			// 
			this.dtpQryStartdate.Location = new System.Drawing.Point(85, 19);
			this.dtpQryStartdate.Name = "dtpQryStartdate";
			this.dtpQryStartdate.Size = new System.Drawing.Size(158, 21);
			this.dtpQryStartdate.TabIndex = 2;
			this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "开始日期";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.Location = new System.Drawing.Point(26, 23);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp3.TabIndex = 1;
			this.labelQueryImp3.Text = "开始日期";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "本地提货单编号";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.Location = new System.Drawing.Point(291, 24);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp1.TabIndex = 1;
			this.labelQueryImp1.Text = "本地提货单编号";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelQueryImp1.Visible = false;
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail.Controls.Add(this.cmbTakeSheetDate);
			this.gbDetail.Controls.Add(this.lblTakeSheetDate);
			this.gbDetail.Controls.Add(this.cmbVarietyID);
			this.gbDetail.Controls.Add(this.cmbStorName);
			this.gbDetail.Controls.Add(this.cmbCityCode);
			this.gbDetail.Controls.Add(this.cmbTakeManName);
			this.gbDetail.Controls.Add(this.cmbCertType);
			this.gbDetail.Controls.Add(this.txtAppPwdReWrite);
			this.gbDetail.Controls.Add(this.labelQueryImp8);
			this.gbDetail.Controls.Add(this.txtAppPwd);
			this.gbDetail.Controls.Add(this.labelQueryImp7);
			this.gbDetail.Controls.Add(this.labelQueryImp4);
			this.gbDetail.Controls.Add(this.lblVarietyInfo);
			this.gbDetail.Controls.Add(this.txtAppAmount);
			this.gbDetail.Controls.Add(this.labelQueryImp24);
			this.gbDetail.Controls.Add(this.labelQueryImp26);
			this.gbDetail.Controls.Add(this.txtCertNum);
			this.gbDetail.Controls.Add(this.labelQueryImp12);
			this.gbDetail.Controls.Add(this.labelQueryImp6);
			this.gbDetail.Controls.Add(this.labelQueryImp11);
			this.gbDetail.Controls.Add(this.labelQueryImp5);
			this.gbDetail.Location = new System.Drawing.Point(6, 335);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(806, 168);
			this.gbDetail.TabIndex = 1;
			this.gbDetail.TabStop = false;
			// 
			// cmbTakeSheetDate
			// 
			this.cmbTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbTakeSheetDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTakeSheetDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTakeSheetDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTakeSheetDate.FormattingEnabled = true;
			this.cmbTakeSheetDate.IsNotNull = false;
			this.cmbTakeSheetDate.IsNull = false;
			this.cmbTakeSheetDate.Location = new System.Drawing.Point(600, 109);
			this.cmbTakeSheetDate.Name = "cmbTakeSheetDate";
			this.cmbTakeSheetDate.SelectedItemValue = "";
			this.cmbTakeSheetDate.Size = new System.Drawing.Size(179, 20);
			this.cmbTakeSheetDate.TabIndex = 58;
			this.cmbTakeSheetDate.Tag = "take_date";
			this.cmbTakeSheetDate.TagLabel = "";
			// 
			// lblTakeSheetDate
			// 
			this.lblTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTakeSheetDate.AutoSize = true;
			this.lblTakeSheetDate.ControlValue = "最近提货日：";
			this.lblTakeSheetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblTakeSheetDate.Location = new System.Drawing.Point(511, 113);
			this.lblTakeSheetDate.Name = "lblTakeSheetDate";
			this.lblTakeSheetDate.Size = new System.Drawing.Size(77, 12);
			this.lblTakeSheetDate.TabIndex = 57;
			this.lblTakeSheetDate.Text = "最近提货日：";
			this.lblTakeSheetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbVarietyID
			// 
			this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVarietyID.FormattingEnabled = true;
			this.cmbVarietyID.IsNotNull = false;
			this.cmbVarietyID.IsNull = false;
			this.cmbVarietyID.Location = new System.Drawing.Point(132, 59);
			this.cmbVarietyID.Name = "cmbVarietyID";
			this.cmbVarietyID.SelectedItemValue = "";
			this.cmbVarietyID.Size = new System.Drawing.Size(160, 20);
			this.cmbVarietyID.TabIndex = 56;
			this.cmbVarietyID.Tag = "variety_id";
			this.cmbVarietyID.TagLabel = "";
			this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
			// 
			// cmbStorName
			// 
			this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStorName.FormattingEnabled = true;
			this.cmbStorName.IsNotNull = false;
			this.cmbStorName.IsNull = false;
			this.cmbStorName.Location = new System.Drawing.Point(132, 36);
			this.cmbStorName.Name = "cmbStorName";
			this.cmbStorName.SelectedItemValue = "";
			this.cmbStorName.Size = new System.Drawing.Size(160, 20);
			this.cmbStorName.TabIndex = 55;
			this.cmbStorName.Tag = "stor_id";
			this.cmbStorName.TagLabel = "";
			// 
			// cmbCityCode
			// 
			this.cmbCityCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCityCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCityCode.FormattingEnabled = true;
			this.cmbCityCode.IsNotNull = false;
			this.cmbCityCode.IsNull = false;
			this.cmbCityCode.Location = new System.Drawing.Point(132, 13);
			this.cmbCityCode.Name = "cmbCityCode";
			this.cmbCityCode.SelectedItemValue = "";
			this.cmbCityCode.Size = new System.Drawing.Size(160, 20);
			this.cmbCityCode.TabIndex = 54;
			this.cmbCityCode.Tag = "city_code";
			this.cmbCityCode.TagLabel = "";
			this.cmbCityCode.SelectedIndexChanged += new System.EventHandler(this.cmbCityCode_SelectedIndexChanged);
			// 
			// cmbTakeManName
			// 
			this.cmbTakeManName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbTakeManName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTakeManName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTakeManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTakeManName.FormattingEnabled = true;
			this.cmbTakeManName.IsNotNull = false;
			this.cmbTakeManName.IsNull = false;
			this.cmbTakeManName.Location = new System.Drawing.Point(600, 13);
			this.cmbTakeManName.Name = "cmbTakeManName";
			this.cmbTakeManName.SelectedItemValue = "";
			this.cmbTakeManName.Size = new System.Drawing.Size(179, 20);
			this.cmbTakeManName.TabIndex = 53;
			this.cmbTakeManName.Tag = "take_man";
			this.cmbTakeManName.TagLabel = "";
			this.cmbTakeManName.SelectedIndexChanged += new System.EventHandler(this.cmbTakeManName_SelectedIndexChanged);
			// 
			// cmbCertType
			// 
			this.cmbCertType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCertType.FormattingEnabled = true;
			this.cmbCertType.IsNotNull = false;
			this.cmbCertType.IsNull = false;
			this.cmbCertType.Location = new System.Drawing.Point(600, 36);
			this.cmbCertType.Name = "cmbCertType";
			this.cmbCertType.SelectedItemValue = "";
			this.cmbCertType.Size = new System.Drawing.Size(179, 20);
			this.cmbCertType.TabIndex = 52;
			this.cmbCertType.Tag = "cert_type_id";
			this.cmbCertType.TagLabel = "";
			// 
			// txtAppPwdReWrite
			// 
			this.txtAppPwdReWrite.IsNull = false;
			this.txtAppPwdReWrite.Location = new System.Drawing.Point(132, 107);
			this.txtAppPwdReWrite.MaxLength = 6;
			this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
			this.txtAppPwdReWrite.Size = new System.Drawing.Size(160, 21);
			this.txtAppPwdReWrite.TabIndex = 50;
			this.txtAppPwdReWrite.Tag = "app_pwd_rewrite";
			this.txtAppPwdReWrite.TagLabel = "";
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "*提货密码确认：";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.Location = new System.Drawing.Point(21, 111);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(95, 12);
			this.labelQueryImp8.TabIndex = 49;
			this.labelQueryImp8.Text = "*提货密码确认：";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAppPwd
			// 
			this.txtAppPwd.IsNull = false;
			this.txtAppPwd.Location = new System.Drawing.Point(132, 82);
			this.txtAppPwd.MaxLength = 6;
			this.txtAppPwd.Name = "txtAppPwd";
			this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
			this.txtAppPwd.TabIndex = 48;
			this.txtAppPwd.Tag = "app_pwd";
			this.txtAppPwd.TagLabel = "";
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "*提货密码：";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.Location = new System.Drawing.Point(45, 87);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp7.TabIndex = 47;
			this.labelQueryImp7.Text = "*提货密码：";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "*提货城市：";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.Location = new System.Drawing.Point(45, 18);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp4.TabIndex = 44;
			this.labelQueryImp4.Text = "*提货城市：";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVarietyInfo
			// 
			this.lblVarietyInfo.ControlValue = "提货重量最小为XXX克，且为XXX的整数倍。";
			this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblVarietyInfo.Location = new System.Drawing.Point(25, 144);
			this.lblVarietyInfo.Name = "lblVarietyInfo";
			this.lblVarietyInfo.Size = new System.Drawing.Size(369, 15);
			this.lblVarietyInfo.TabIndex = 43;
			this.lblVarietyInfo.Text = "提货重量最小为XXX克，且为XXX的整数倍。";
			this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAppAmount
			// 
			this.txtAppAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAppAmount.IntDigit = 18;
			this.txtAppAmount.IsFloat = false;
			this.txtAppAmount.IsNotInNegative = false;
			this.txtAppAmount.IsNotNull = false;
			this.txtAppAmount.IsNull = false;
			this.txtAppAmount.IsPostCode = false;
			this.txtAppAmount.IsTelephone = false;
			this.txtAppAmount.Location = new System.Drawing.Point(600, 84);
			this.txtAppAmount.MaxLength = 18;
			this.txtAppAmount.Name = "txtAppAmount";
			this.txtAppAmount.Size = new System.Drawing.Size(179, 21);
			this.txtAppAmount.TabIndex = 11;
			this.txtAppAmount.Tag = "app_amount";
			this.txtAppAmount.TagLabel = "";
			this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// labelQueryImp24
			// 
			this.labelQueryImp24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp24.AutoSize = true;
			this.labelQueryImp24.ControlValue = "*申请提货重量(克)：";
			this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp24.Location = new System.Drawing.Point(469, 90);
			this.labelQueryImp24.Name = "labelQueryImp24";
			this.labelQueryImp24.Size = new System.Drawing.Size(119, 12);
			this.labelQueryImp24.TabIndex = 15;
			this.labelQueryImp24.Text = "*申请提货重量(克)：";
			this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp26
			// 
			this.labelQueryImp26.AutoSize = true;
			this.labelQueryImp26.ControlValue = "*提货品种：";
			this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp26.Location = new System.Drawing.Point(45, 64);
			this.labelQueryImp26.Name = "labelQueryImp26";
			this.labelQueryImp26.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp26.TabIndex = 14;
			this.labelQueryImp26.Text = "*提货品种：";
			this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCertNum
			// 
			this.txtCertNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCertNum.IsNotNull = false;
			this.txtCertNum.IsNull = false;
			this.txtCertNum.IsPostCode = false;
			this.txtCertNum.IsTelephone = false;
			this.txtCertNum.Location = new System.Drawing.Point(600, 59);
			this.txtCertNum.MaxLength = 31;
			this.txtCertNum.Name = "txtCertNum";
			this.txtCertNum.Size = new System.Drawing.Size(179, 21);
			this.txtCertNum.TabIndex = 5;
			this.txtCertNum.Tag = "cert_num";
			this.txtCertNum.TagLabel = "";
			this.txtCertNum.TextToLower = false;
			this.txtCertNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "*证件编号：";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.Location = new System.Drawing.Point(517, 66);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp12.TabIndex = 0;
			this.labelQueryImp12.Text = "*证件编号：";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "*证件类型：";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.Location = new System.Drawing.Point(517, 42);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp6.TabIndex = 0;
			this.labelQueryImp6.Text = "*证件类型：";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "*提货人：";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.Location = new System.Drawing.Point(529, 18);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(59, 12);
			this.labelQueryImp11.TabIndex = 0;
			this.labelQueryImp11.Text = "*提货人：";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "*提货仓库：";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.Location = new System.Drawing.Point(45, 41);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp5.TabIndex = 0;
			this.labelQueryImp5.Text = "*提货仓库：";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbButton.Controls.Add(this.btnStorOutPrint);
			this.gbButton.Controls.Add(this.btnPrint);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.Controls.Add(this.btnApply);
			this.gbButton.Controls.Add(this.btnDel);
			this.gbButton.Location = new System.Drawing.Point(6, 502);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(806, 39);
			this.gbButton.TabIndex = 2;
			this.gbButton.TabStop = false;
			// 
			// btnStorOutPrint
			// 
			this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnStorOutPrint.Location = new System.Drawing.Point(97, 11);
			this.btnStorOutPrint.Name = "btnStorOutPrint";
			this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
			this.btnStorOutPrint.TabIndex = 10;
			this.btnStorOutPrint.Text = "出库申请单打印";
			this.btnStorOutPrint.UseVisualStyleBackColor = true;
			this.btnStorOutPrint.Visible = false;
			this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(8, 11);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(82, 23);
			this.btnPrint.TabIndex = 9;
			this.btnPrint.Text = "提货单打印";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(716, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(79, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "关 闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.Location = new System.Drawing.Point(544, 13);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(79, 23);
			this.btnApply.TabIndex = 0;
			this.btnApply.Text = "申请提货(&A)";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDel
			// 
			this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDel.Location = new System.Drawing.Point(630, 13);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(79, 23);
			this.btnDel.TabIndex = 2;
			this.btnDel.Text = "撤销申请(&U)";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// FrmTakeSheetFlowInterface
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(830, 561);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmTakeSheetFlowInterface";
			this.ShowInTaskbar = false;
			this.Text = "FrmStorIn";
			this.Load += new System.EventHandler(this.FrmTakeSheetFlowInterface_Load);
			this.WorkGroupBox.ResumeLayout(false);
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.gbButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
