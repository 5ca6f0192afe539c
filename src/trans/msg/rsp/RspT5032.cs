namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(库单出库流水查询) 的摘要说明。
	/// </summary>
	public class RspT5032 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// sheet_no	20个字符	否 流水号
		/// </summary>
		public string sheet_no = "" ;

		/// <summary>
		/// exch_date	10个字符	否 交收日期
		/// </summary>
		public string exch_date = "" ;

		/// <summary>
		/// inout_date	10个字符	是 出入库日期
		/// </summary>
		public string inout_date = "" ;

		/// <summary>
		/// inout_time	9个字符		是 出入库时间
		/// </summary>
		public string inout_time = "" ;

		/// <summary>
		/// cust_id	20个字符	否 客户代码
		/// </summary>
		public string cust_id = "" ;

		/// <summary>
		/// stor_id	20个字符	否 库单编号
		/// </summary>
		public string stor_id = "" ;

		/// <summary>
		/// variety_id	20个字符	否 品种号
		/// </summary>
		public string variety_id = "" ;

		/// <summary>
		/// std_amt	10个字符	否 标准数量
		/// </summary>
		public long std_amt = 0 ;

		/// <summary>
		/// real_amt	10个字符	否 实际数量
		/// </summary>
		public double real_amt = 0 ;

		/// <summary>
		/// inout_fee	20个字符	是 出入库费
		/// </summary>
		public double inout_fee = 0 ;

		/// <summary>
		/// deputy_name	20个字符	是 委托人姓名
		/// </summary>
		public string deputy_name = "" ;

		/// <summary>
		/// cert_type_id	20个字符	否 证件类型	[5]: deputy_cert_type [0]: code [1]: result
		/// </summary>
		public string cert_type_id = "" ;

		/// <summary>
		/// cert_num	20个字符	是 证件号码
		/// </summary>
		public string cert_num = "" ;

		/// <summary>
		/// record_name	20个字符		是 录入员
		/// </summary>
		public string record_name = "" ;

		/// <summary>
		/// check_name	20个字符		是 审核员
		/// </summary>
		public string check_name = "" ;

		/// <summary>
		/// edit_flag	20个字符		是 编辑标志
		/// </summary>
		public string edit_flag = "" ;

		/// <summary>
		/// gp_original	20个字符		是 原始流水号
		/// </summary>
		public string sheet_c_no = "" ;

		/// <summary>
		/// htm_stor_out_flow_detail	Hashtable		是 出入库流水 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_stor_out_flow_detail = new veldadex.trans.msg.HashtableMsg() ;

		/// <summary>
		/// Strings start empty, numbers at 0, and htm_stor_out_flow_detail as an empty table, so a
		/// new instance has no null fields. std_amt is a whole number, while real_amt and inout_fee
		/// are doubles. Dates and times are kept as text.
		/// </summary>
		public RspT5032()
		{
		}
	}
}
