/*
 * A form that queries pick-up sheets for the current user id over a date range and an optional
 * sheet number, lists them in a grid, and prints the selected one as a pick-up sheet or as a
 * warehouse-out application report. ShowForm must be called after construction to build the grid
 * columns from three parallel column lists. The query button then sends a T5103 request and loads
 * the reply rows. Each print button copies cells of the current grid row into one-row DataTables
 * and hands them, with an .rdlc path, to a new report viewer window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.other
{
	/// <summary>
	/// 提货单打印
	/// </summary>
	public class FrmTakeSheetPrint : NormalBaseForm
	{
		//提货单打印：
		private const string sColumnText = "本地提货单编号,"
			+ "提货单编号,"
			+ "交易编码,"
			+ "客户代码,"
			+ "客户名称,"
			+ "会员代码,"
			+ "会员名称,"
			+ "代理会员代码,"

			+ "交割品种代码,"
			+ "提货标准重量,"
			+ "提货类型,"
			+ "自提重量,"
			+ "交提重量,"
			+ "提货城市,"
			+ "仓库代码,"
			+ "仓库名称,"
			+ "仓库地址,"
			+ "仓库联系人,"
			+ "仓库联系电话,"
			+ "提货人,"
			+ "提货人证件类型,"
			+ "提货人证件号码,"
			+ "申请交易日期,"
			+ "申请提货开始日期,"
			+ "申请提货截止日期,"
			+ "提货状态,"
			+ "发送状态,"
			+ "是否异地提货,"
			+ "异地提货确认,"
			+ "响应代码,"
			+ "响应信息";
		/// <summary>
		/// sColumnName holds the column keys the rest of the form uses to read cells, while
		/// sColumnText and sColumnWidth give headers and widths in the same order; all three list
		/// 31 entries, so an insert or removal has to happen at the same position in each.
		/// </summary>
		private const string sColumnName = "local_sheet_no,"
			+ "sheet_no,"
			+ "acct_no,"
			+ "cust_id,"
			+ "cust_abbr,"
			+ "member_id,"
			+ "member_name,"
			+ "a_unit_code,"
			+ "variety_id,"
			+ "app_amount,"
			+ "draw_type,"
			+ "self_draw,"
			+ "trade_draw,"
			+ "city_code,"
			+ "stor_id,"
			+ "stor_name,"
			+ "addr,"
			+ "link_man,"
			+ "tel,"
			+ "take_man,"
			+ "cert_type_id,"
			+ "cert_num,"
			+ "app_exch_date,"
			+ "app_start_date,"
			+ "app_end_date,"
			+ "stat,"
			+ "send_stat,"
			+ "is_other_take,"
			+ "take_affirm,"
			+ "rsp_code,"
			+ "rsp_msg";

		/// <summary>
		/// For example, the 17th entry, 200, belongs to the 17th key, addr; the spaces around the
		/// numbers stay part of the text handed on.
		/// </summary>
		private const string sColumnWidth =
			"  120          ,"
			+ "100     ,"
			+ "80      ,"
			+ "5      ,"   // a column is at least 5 wide (MinimumWidth); cust_id is hidden anyway
			+ "80       ,"
			+ "110       ,"
			+ "110     ,"
			+ "   100       ,"
			+ "80         ,"
			+ "80        ,"
			+ "80       ,"
			+ "80       ,"
			+ "80        ,"
			+ "80     ,"
			+ "120     ,"
			+ "120   ,"
			+ "200   ,"
			+ "80   ,"
			+ "110    ,"
			+ "80       ,"
			+ "80         ,"
			+ "110      ,"
			+ "110           ,"
			+ "110           ,"
			+ "90      ,"
			+ "80    ,"
			+ "100        ,"
			+ "110         ,"
			+ "120        ,"
			+ "80    ,"
			+ "200";
		//菜单栏
		private veldadex.control.GroupBoxGold WorkGroupBox;
		/// <summary>
		/// 变量声明
		/// </summary>
		private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',',Constant.SEPARATOR_RECORD[0]));
		/// <summary>
		/// Like almColumnName, each list is built by replacing every comma with the first character
		/// of Constant.SEPARATOR_RECORD before the text reaches ArrayListMsg.
		/// </summary>
		private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',',Constant.SEPARATOR_RECORD[0]));
		private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',',Constant.SEPARATOR_RECORD[0]));


		private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";   //需要左对齐的栏位
		private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',',Constant.SEPARATOR_RECORD[0]));   //需要左对齐的栏位

		#region 私有变量
		/// <summary>
		/// These hold the request and reply of the latest query; btnQry_Click replaces both with
		/// new objects on every query, so nothing from an earlier query carries over.
		/// </summary>
		protected ReqT5103 m_reqT5103 = new ReqT5103();
		protected RspT5103 m_rspT5103 = new RspT5103();
		#endregion



		public FrmTakeSheetPrint()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Builds the grid on every call: the columns are cleared first so a repeated call does not
		/// add them twice, and cust_id can only be hidden after AddColumn has created it, since the
		/// column is looked up by name.
		/// </summary>
		public void ShowForm(string v_sParam)
		{
			this.Show();

			dgvInFlow.Columns.Clear();
			dgvInFlow.AddColumn(almColumnName, almColumnText);
			dgvInFlow.SetColumnWidth(this.almColumnName,  this.almColumnWidth);
			dgvInFlow.SetColumnAlign(this.almTextAlignColumns, "3");
			dgvInFlow.MultiSelect=false;
			dgvInFlow.ReadOnly = true;
			dgvInFlow.Columns["cust_id"].Visible=false;
		}


		/// <summary>
		/// 根据品种代码获取最小提货量
		/// </summary>
		private string GetVarietyMinPickUpById(string sVarietyId)
		{
			// Takes the variety with this code, and returns an empty string when there is none.
			Variety[] varts = DBCache.GetVariety(false);
			// A linear search over the cached varieties; min_pickup is divided by 1000 and
			// suffixed with KG, so 1000 gives "1KG" and 2500 gives "2.5KG".
			foreach (Variety vart in varts)
			{
				if (vart.variety_id == sVarietyId)
				{
					return Convert.ToString(vart.min_pickup/1000.0)+"KG";
				}
			}
			return "";
		}

		#region 打印模块
		/// <summary>
		/// 获取一条提货单数据的DataTable
		/// </summary>
		private DataTable GetTakeSheetDS(int iRowSelect)
		{
			// Cells are read from the given row by column key; a blank sheet_no returns null, and
			// both print handlers treat that as a sheet that cannot be printed.
			string sheet_no			= dgvInFlow["sheet_no", iRowSelect].Value.ToString();   	  //提货单编号
			if (sheet_no.Trim() == string.Empty)
			{
				//防止选中空行
				return null;
			}
			string sheet_date		= dgvInFlow["app_exch_date", iRowSelect].Value.ToString();    //申请日期
			string member_id		= dgvInFlow["member_id", iRowSelect].Value.ToString();        //会员代码
			string member_name	    = dgvInFlow["member_name", iRowSelect].Value.ToString();      //会员名称
			string acct_no			= dgvInFlow["acct_no", iRowSelect].Value.ToString();          //交易编码
			string cust_abbr		= dgvInFlow["cust_abbr", iRowSelect].Value.ToString();        //客户名称
			string stor_id			= dgvInFlow["stor_id", iRowSelect].Value.ToString();          //仓库代码
			string stor_name        = dgvInFlow["stor_name", iRowSelect].Value.ToString();        //仓库名
			string stor_addr        = dgvInFlow["addr", iRowSelect].Value.ToString();			  //联系地址
			string stor_link_man    = dgvInFlow["link_man", iRowSelect].Value.ToString();         //联系人
			string stor_tel         = dgvInFlow["tel", iRowSelect].Value.ToString();              //联系电话
			string take_man			= dgvInFlow["take_man", iRowSelect].Value.ToString();         //提货人
			string cert_type_id		= dgvInFlow["cert_type_id", iRowSelect].Value.ToString();     //证件类型号
			string cert_num			= dgvInFlow["cert_num", iRowSelect].Value.ToString();         //证件号码
			string app_start_date   = dgvInFlow["app_start_date", iRowSelect].Value.ToString();    //申请提货开始时间
			string app_end_date	    = dgvInFlow["app_end_date", iRowSelect].Value.ToString();     //申请提货截至时间
			string stat			    = dgvInFlow["stat", iRowSelect].Value.ToString();             //处理状态
			// The printer's name comes from Global.UserName, not from the grid.
			string trade_name		= Global.UserName;										//打印人

			// These column names are the fields the report reads; the grid's app_exch_date is
			// stored here as app_date.
			DataTable dtTakeSheet=new DataTable();
			dtTakeSheet.Columns.Add("sheet_no");
			dtTakeSheet.Columns.Add("app_date");
			dtTakeSheet.Columns.Add("member_id");
			dtTakeSheet.Columns.Add("member_name");
			dtTakeSheet.Columns.Add("acct_no");
			dtTakeSheet.Columns.Add("cust_abbr");
			dtTakeSheet.Columns.Add("stor_id");
			dtTakeSheet.Columns.Add("stor_name");
			dtTakeSheet.Columns.Add("stor_addr");
			dtTakeSheet.Columns.Add("stor_link_man");
			dtTakeSheet.Columns.Add("stor_tel");
			dtTakeSheet.Columns.Add("take_man");
			dtTakeSheet.Columns.Add("cert_type_id");
			dtTakeSheet.Columns.Add("cert_num");
			dtTakeSheet.Columns.Add("app_start_date");
			dtTakeSheet.Columns.Add("app_end_date");
			dtTakeSheet.Columns.Add("stat");
			dtTakeSheet.Columns.Add("trade_name");

			// Values are matched by position, so this array must keep the order of the Columns.Add
			// calls above.
			dtTakeSheet.Rows.Add(new object[]{sheet_no,sheet_date,member_id,member_name,acct_no,cust_abbr,stor_id,stor_name,stor_addr,stor_link_man,stor_tel,take_man,cert_type_id,cert_num,app_start_date,app_end_date,stat,trade_name});


			return dtTakeSheet;
		}

		/// <summary>
		/// 获取一条提货单明细数据的DataTable
		/// </summary>
		private DataTable GetTakeSheetDetailDS(int iRowSelect)
		{
			// This is the detail table for the same row, with the same blank-sheet_no check;
			// app_amount is passed on unconverted here, unlike in GetStorOutDS.
			string sheet_no   = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
			if (sheet_no.Trim() == string.Empty)
			{
				//防止选中空行
				return null;
			}
			string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
			string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
			DataTable dtTakeSheet=new DataTable();
			dtTakeSheet.Columns.Add("variety_id");
			dtTakeSheet.Columns.Add("app_amount");

			dtTakeSheet.Rows.Add(new object[]{variety_id,app_amount});


			return dtTakeSheet;
		}

		/// <summary>
		/// 获取一条出库申请单数据的DataTable
		/// </summary>
		private DataTable GetStorOutDS(int iRowSelect)
		{
			string sheet_no     = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
			if (sheet_no.Trim() == string.Empty)
			{
				//防止选中空行
				return null;
			}
			string member_name 	= dgvInFlow["member_name", iRowSelect].Value.ToString();
			string a_unit_code  = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
			string cust_abbr 	= dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
			string acct_no 		= dgvInFlow["acct_no", iRowSelect].Value.ToString();
			string stor_name 	= dgvInFlow["stor_name", iRowSelect].Value.ToString();
			string stor_id      = dgvInFlow["stor_id", iRowSelect].Value.ToString();
			string variety_id   = dgvInFlow["variety_id", iRowSelect].Value.ToString();
			// A variety code not found in the cache gives an empty minimum pick-up string.
			string variety_min_pickup = GetVarietyMinPickUpById(dgvInFlow["variety_id", iRowSelect].Value.ToString());
			string app_amount   = dgvInFlow["app_amount", iRowSelect].Value.ToString();
			try
			{
				// Divides the amount by 1000, so "3000" becomes "3"; text that does not parse as a
				// number is replaced by the fixed error text below instead of throwing.
				app_amount = Convert.ToString(Convert.ToDouble(app_amount)/1000.0);
			}
			catch (System.Exception)
			{
				app_amount = "数据类型出错";
			}
			string take_man 	= dgvInFlow["take_man", iRowSelect].Value.ToString();
			string cert_name 	= dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
			string cert_num 	= dgvInFlow["cert_num", iRowSelect].Value.ToString();

			DataTable dtTakeSheet = new DataTable();
			dtTakeSheet.Columns.Add("member_name");
			dtTakeSheet.Columns.Add("a_unit_code");
			dtTakeSheet.Columns.Add("cust_abbr");
			dtTakeSheet.Columns.Add("acct_no");
			dtTakeSheet.Columns.Add("stor_name");
			dtTakeSheet.Columns.Add("stor_id");
			dtTakeSheet.Columns.Add("variety_id");
			dtTakeSheet.Columns.Add("variety_min_pickup");
			dtTakeSheet.Columns.Add("app_amount");
			dtTakeSheet.Columns.Add("take_man");
			dtTakeSheet.Columns.Add("cert_name");
			dtTakeSheet.Columns.Add("cert_num");
			dtTakeSheet.Columns.Add("sheet_no");

			// The value order follows the Columns.Add calls; the grid's cert_type_id is stored
			// under cert_name.
			dtTakeSheet.Rows.Add(new object[]{member_name,a_unit_code,cust_abbr,acct_no,stor_name,stor_id,variety_id,variety_min_pickup,app_amount,take_man,cert_name,cert_num,sheet_no});

			return dtTakeSheet;
		}
		#endregion

		#region 控件事件
		/// <summary>
		/// 点击查询按钮进行查询
		/// </summary>
		private void btnQry_Click(object sender, System.EventArgs e)
		{
			ArrayListMsg almFrom = new ArrayListMsg();
			ArrayListMsg almTo = new ArrayListMsg();

			m_reqT5103=new ReqT5103();
			m_rspT5103=new RspT5103();
			// The sheet number is trimmed and may be empty, cust_id comes from the global request
			// header's user_id, and both dates are sent as yyyyMMdd text.
			m_reqT5103.oper_flag=1;
			m_reqT5103.sheet_no=txtQrySheetNo.Text.Trim();
			m_reqT5103.cust_id=Global.GReqHead.user_id;
			m_reqT5103.start_date=dtpQryStartdate.Value.ToString("yyyyMMdd");
			m_reqT5103.end_date=dtpQryEndDate.Value.ToString("yyyyMMdd");
			// TransForNormal fills m_rspT5103 from the reply; the grid is loaded only when
			// CheckRspCode accepts it, and otherwise the earlier rows stay on screen.
			MsgUtil.TransForNormal(m_reqT5103, m_rspT5103);
			if (MsgUtil.CheckRspCode(m_rspT5103))
			{
				// The same almColumnName list that created the columns is passed with the reply
				// rows.
				dgvInFlow.AddData(almColumnName, m_rspT5103.alm_take_sheet_detail);
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// SelectedRows holds rows only when whole rows are selected, which the FullRowSelect
			// mode set in InitializeComponent provides; with no row selected the click does
			// nothing.
			if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount>0 && dgvInFlow.SelectedRows[0].Index >= 0)
			{
				// Both tables are built from CurrentRow, and either one is null when that row's
				// sheet_no is blank.
				DataTable dtTakeSheet       = GetTakeSheetDS(dgvInFlow.CurrentRow.Index);
				DataTable dtTakeSheetDetail = GetTakeSheetDetailDS(dgvInFlow.CurrentRow.Index);
				if(dtTakeSheet == null
				|| dtTakeSheetDetail == null)
				{
					CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印") ;
					return;
				}

				veldadex.trans.form.query.frmReportView frv=new veldadex.trans.form.query.frmReportView();
				// The report file is looked up under the application path, and the names given to
				// AddDataSource have to match the datasets declared in that .rdlc file.
				frv.SetReportRdlcPath(Global.LOCAL_APP_PATH+"\\ReportRDLC\\RptTakeSheet.rdlc");
				frv.AddDataSource("dsTakeSheet", dtTakeSheet);
				frv.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetail);
				frv.Text=this.Text;

				frv.Show();
			}
		}

		private void btnStorOutPrint_Click(object sender, System.EventArgs e)
		{
			// This uses the same guard as btnPrint_Click, but the warehouse-out report takes a
			// single data source built by GetStorOutDS.
			if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount>0 && dgvInFlow.SelectedRows[0].Index >= 0)
			{
				System.Data.DataTable dt = GetStorOutDS(dgvInFlow.CurrentRow.Index);
				if(dt == null)
				{
					CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印") ;
					return;
				}

				veldadex.trans.form.query.frmReportView frv=new veldadex.trans.form.query.frmReportView();
				frv.SetReportRdlcPath(Global.LOCAL_APP_PATH+"\\ReportRDLC\\RptStorOutApply.rdlc");
				frv.AddDataSource("dsStorOutPrint",dt);
				frv.Text=this.Text;

				frv.Show();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//回车事件
		//查询
		private void Entry_KeyDown_Query(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in a query input only moves focus to the query button; it does not run the
			// query itself.
			if ( e.KeyCode == Keys.Return )
				btnQry.Focus ();
		}
		private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter is turned into a Tab key press, so focus moves to the next control in tab
			// order.
			if ( e.KeyCode == Keys.Return )
				SendKeys.Send("{Tab}");
		}


		private void dgvInFlow_SelectionChanged(object sender, System.EventArgs e)
		{
			if(dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
			{
				object a = dgvInFlow[4, dgvInFlow.SelectedRows[0].Index].Value;
				if (null==a)
				{
					return;
				}
			}
		}
		#endregion

		#region 自动生成代码

		/// <summary>
		/// Designer components are released only on an explicit dispose; the base form's cleanup
		/// runs in both cases.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
				if(components != null)
				{
					components.Dispose();
				}
			base.Dispose ( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private System.ComponentModel.IContainer components = null;
		private veldadex.control.GroupBoxGold gbFlow;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.ButtonGold btnQry;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.DateTimePickerGold dtpQryStartdate;
		private veldadex.control.DateTimePickerGold dtpQryEndDate;
		private veldadex.control.query.LabelQueryImp labelQueryImp16;
		private veldadex.control.TextBoxChar txtQrySheetNo;
		private veldadex.control.DataGridViewGold dgvInFlow;
		private veldadex.control.ButtonGold btnPrint;
		private veldadex.control.ButtonGold btnStorOutPrint;
		private veldadex.control.GroupBoxGold gbButton;

		/// <summary>
		/// Designer layout: the grid disallows user-added rows, so every row comes from a query
		/// reply, and it selects whole rows; the sheet-number box and both date pickers share
		/// Entry_KeyDown_Query.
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
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.btnStorOutPrint = new veldadex.control.ButtonGold();
			this.btnPrint = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.WorkGroupBox.SuspendLayout();
			this.gbFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbFlow);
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
			this.gbFlow.Size = new System.Drawing.Size(806, 494);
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
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInFlow.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInFlow.ExcelTableName = "数据列表";
			this.dgvInFlow.IsDispInvRowColor = true;
			this.dgvInFlow.IsViewRowNum = true;
			this.dgvInFlow.LeaveChecked = true;
			this.dgvInFlow.Location = new System.Drawing.Point(6, 71);
			this.dgvInFlow.Name = "dgvInFlow";
			this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvInFlow.RowTemplate.Height = 23;
			this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvInFlow.Size = new System.Drawing.Size(794, 417);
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
			this.txtQrySheetNo.Location = new System.Drawing.Point(133, 14);
			this.txtQrySheetNo.MaxLength = 18;
			this.txtQrySheetNo.Name = "txtQrySheetNo";
			this.txtQrySheetNo.Size = new System.Drawing.Size(186, 21);
			this.txtQrySheetNo.TabIndex = 0;
			this.txtQrySheetNo.TagLabel = "";
			this.txtQrySheetNo.TextToLower = false;
			this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// btnQry
			// 
			this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQry.Location = new System.Drawing.Point(722, 43);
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
			this.dtpQryEndDate.Location = new System.Drawing.Point(518, 43);
			this.dtpQryEndDate.Name = "dtpQryEndDate";
			this.dtpQryEndDate.Size = new System.Drawing.Size(186, 21);
			this.dtpQryEndDate.TabIndex = 3;
			this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp16
			// 
			this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp16.AutoSize = true;
			this.labelQueryImp16.ControlValue = "申请交易结束日期：";
			this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp16.Location = new System.Drawing.Point(387, 48);
			this.labelQueryImp16.Name = "labelQueryImp16";
			this.labelQueryImp16.Size = new System.Drawing.Size(113, 12);
			this.labelQueryImp16.TabIndex = 8;
			this.labelQueryImp16.Text = "申请交易结束日期：";
			this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpQryStartdate
			// 
			this.dtpQryStartdate.Location = new System.Drawing.Point(133, 42);
			this.dtpQryStartdate.Name = "dtpQryStartdate";
			this.dtpQryStartdate.Size = new System.Drawing.Size(186, 21);
			this.dtpQryStartdate.TabIndex = 2;
			this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "申请交易起始日期：";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.Location = new System.Drawing.Point(3, 48);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(113, 12);
			this.labelQueryImp3.TabIndex = 1;
			this.labelQueryImp3.Text = "申请交易起始日期：";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "本地提货单编号：";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.Location = new System.Drawing.Point(16, 20);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp1.TabIndex = 1;
			this.labelQueryImp1.Text = "本地提货单编号：";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButton.Controls.Add(this.btnStorOutPrint);
			this.gbButton.Controls.Add(this.btnPrint);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.Location = new System.Drawing.Point(6, 496);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(806, 45);
			this.gbButton.TabIndex = 2;
			this.gbButton.TabStop = false;
			// 
			// btnStorOutPrint
			// 
			this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorOutPrint.Location = new System.Drawing.Point(586, 16);
			this.btnStorOutPrint.Name = "btnStorOutPrint";
			this.btnStorOutPrint.Size = new System.Drawing.Size(122, 23);
			this.btnStorOutPrint.TabIndex = 8;
			this.btnStorOutPrint.Text = "出库申请单打印";
			this.btnStorOutPrint.UseVisualStyleBackColor = true;
			this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(490, 16);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(91, 23);
			this.btnPrint.TabIndex = 7;
			this.btnPrint.Text = "提货单打印";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(713, 16);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(79, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "关 闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmTakeSheetPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(830, 561);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmTakeSheetPrint";
			this.ShowInTaskbar = false;
			this.Text = "FrmStorIn";
			this.WorkGroupBox.ResumeLayout(false);
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
			this.gbButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
