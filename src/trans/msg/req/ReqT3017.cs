namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Request(普通合同转合同资金转账[总支->分支]) 的摘要说明。
	/// </summary>
	public class ReqT3017 : ReqBase
	{
		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// serial_no	20个字符	转账流水号
		/// </summary>
		public string serial_no = "" ;

		/// <summary>
		///  acct_no	20个字符	交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// access_way	2个字符	存取方式
		/// </summary>
		public string access_way = "" ;

		/// <summary>
		///  exch_bal	10个字符 转账金额
		/// </summary>
		public double exch_bal = 0 ;

		/// <summary>
		///  remark	50个字符 备注
		/// </summary>
		public string remark = "" ;

		/// <summary>
		///  cust_id	20个字符	客户代码
		/// </summary>
		public string cust_id = "" ;

		/// <summary>
		///  cust_abbr	10个字符	客户名称
		/// </summary>
		public string cust_abbr = "" ;

		/// <summary>
		/// branch_id	2个字符	营业部编号
		/// </summary>
		public string branch_id = "" ;

		/// <summary>
		/// c_status	2个字符	账户状态
		/// </summary>
		public string c_status = "" ;

		/// <summary>
		/// exch_bal holds the transfer amount as a double; fields the caller leaves unset keep
		/// their defaults of 0 or an empty string.
		/// </summary>
		public ReqT3017()
		{
		}
	}
}
