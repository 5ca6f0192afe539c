using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(账户级别定义及基础资金定义)
	/// </summary>
	public class ReqT9034 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;
		/// <summary>
		/// 账户类型
		/// </summary>
		public string acct_type = "";
		/// <summary>
		/// 客户类型
		/// </summary>
		public string cust_type_id = "";
		/// <summary>
		/// 基础资金
		/// </summary>
		public string base_fund = "";
		/// <summary>
		/// Request for account grade and base fund definition; base_fund is sent as a string, not
		/// as a number.
		/// </summary>
		public ReqT9034()
		{			
		}
	}
}
