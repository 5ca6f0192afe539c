namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(提货申请单查询) 的摘要说明。
	/// </summary>
	public class RspT5010 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// local_sheet_no	20个字符	否 前台流水
		/// </summary>
		public string local_sheet_no = "" ;

		/// <summary>
		/// sheet_no	20个字符	否 提货序号
		/// </summary>
		public string sheet_no = "" ;

		/// <summary>
		/// acct_no	20个字符	否 交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// cust_id	20个字符	否 客户代码
		/// </summary>
		public string cust_id = "" ;

		/// <summary>
		/// stor_id	20个字符	否 库单编号
		/// </summary>
		public string stor_id = "" ;

		/// <summary>
		/// app_date	10个字符	否 申请日期
		/// </summary>
		public string app_date = "" ;

		/// <summary>
		/// app_exch_date	10个字符	否 申请交收日期
		/// </summary>
		public string app_exch_date = "" ;

		/// <summary>
		/// app_record	20个字符		否 申请录入员
		/// </summary>
		public string app_record = "" ;

		/// <summary>
		/// app_start_date	10个字符	否 申请开始日期
		/// </summary>
		public string app_start_date = "" ;

		/// <summary>
		/// app_end_date	10个字符	否 申请结束日期
		/// </summary>
		public string app_end_date = "" ;

		/// <summary>
		/// app_amount	10个字符	否 申请总量
		/// </summary>
		public long app_amount = 0 ;

		/// <summary>
		/// stat	2个字符	否 提货状态
		/// </summary>
		public string stat = "" ;

		/// <summary>
		/// take_man	20个字符	是 提货人
		/// </summary>
		public string take_man = "" ;

		/// <summary>
		/// cert_type_id	20个字符	是 证件类型
		/// </summary>
		public string cert_type_id = "" ;

		/// <summary>
		/// cert_num	20个字符	是 证件号码
		/// </summary>
		public string cert_num = "" ;

		/// <summary>
		/// cancel_date	10个字符	是 撤单日期
		/// </summary>
		public string cancel_date = "" ;

		/// <summary>
		/// cancel_time(HH:MM:SS)	9个字符	是 撤单时间
		/// </summary>
		public string cancel_time = "" ;

		/// <summary>
		/// cancel_exch_date	10个字符	是 撤单交收日期
		/// </summary>
		public string cancel_exch_date = "" ;

		/// <summary>
		/// cancel_record	20个字符		是 撤单录入员
		/// </summary>
		public string cancel_record = "" ;

		/// <summary>
		/// variety_id	20个字符	否 品种号
		/// </summary>
		public string variety_id = "" ;

		/// <summary>
		/// self_draw	10个字符	否 自提量
		/// </summary>
		public long self_draw = 0 ;

		/// <summary>
		/// trade_draw	10个字符	否 交收量
		/// </summary>
		public long trade_draw = 0 ;

		/// <summary>
		/// draw_type	2个字符	否 货型
		/// </summary>
		public string draw_type = "" ;

		/// <summary>
		/// b_stat	2个字符	否 提货供应处理状态(交易类)
		/// </summary>
		public string b_stat = "" ;

		/// <summary>
		/// check_stat	2个字符	否 会计供应处理状态(会计类)
		/// </summary>
		public string check_stat = "" ;

		/// <summary>
		/// edit_flag	20个字符		是 编辑标志
		/// </summary>
		public string edit_flag = "" ;

		/// <summary>
		/// o_term_type	20个字符		是 申请设备类型
		/// </summary>
		public string o_term_type = "" ;

		/// <summary>
		/// o_teller_id	20个字符		是 申请操作员
		/// </summary>
		public string o_teller_id = "" ;

		/// <summary>
		/// o_date	10个字符		是 申请日期
		/// </summary>
		public string o_date = "" ;

		/// <summary>
		/// c_term_type	20个字符		是 撤销设备类型
		/// </summary>
		public string c_term_type = "" ;

		/// <summary>
		/// c_teller_id	20个字符		是 撤销操作员
		/// </summary>
		public string c_teller_id = "" ;

		/// <summary>
		/// c_date	10个字符		是 撤销日期
		/// </summary>
		public string c_date = "" ;

		/// <summary>
		/// htm_take_sheet_detail	Hashtable	是 提货单详细信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_take_sheet_detail = new veldadex.trans.msg.HashtableMsg() ;


		/// <summary>
		/// Strings start empty, app_amount, self_draw and trade_draw start at 0, and
		/// htm_take_sheet_detail is an empty table, so no field is null on a new instance. The
		/// three quantities are whole numbers (long). Dates and times, including cancel_time in
		/// HH:MM:SS form, are kept as text. stat, b_stat and check_stat are three separate status
		/// fields, and no one of them is derived from another here.
		/// </summary>
		public RspT5010()
		{
		}
	}
}
