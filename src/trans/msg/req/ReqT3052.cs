namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(账户分级变更)
	/// </summary>
	public class ReqT3052 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 分支机构代码
		/// </summary>
		public string branch_id = "";

		/// <summary>
		/// 账号
		/// </summary>
		public string acct_no = "";

		/// <summary>
		/// 客户代码
		/// </summary>
		public string cust_id = "";

		/// <summary>
		/// 客户类型
		/// </summary>
		public string cust_type_id = "";

		/// <summary>
		/// 账户级别
		/// </summary>
		public int grade_id = 0;

		/// <summary>
		/// Request to change an account's grade. grade_id is an integer and defaults to 0 when not
		/// set.
		/// </summary>
		public ReqT3052()
		{		
		}
	}
}
