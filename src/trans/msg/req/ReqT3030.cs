namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(账户状态变更)
	/// </summary>
	public class ReqT3030 : ReqBase
	{		
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 账户账号
		/// </summary>
		public string acct_no = "";

		/// <summary>
		/// 可存入/可取出标识
		/// </summary>
		public string access_flag = "";

		/// <summary>
		/// 账户类型
		/// </summary>
		public string account_type = "";

		/// <summary>
		/// 异常开户提取金额
		/// </summary>
		public double happened_cash = 0;		
		
		/// <summary>
		/// 客户代码
		/// </summary>
		public string cust_id = "";

		/// <summary>
		/// 签约账户状态
		/// </summary>
		public string send_state = "";

		/// <summary>
		/// Request to change account status. happened_cash defaults to 0 and the flags default to
		/// empty strings.
		/// </summary>
		public ReqT3030()
		{	
		}
	}
}
