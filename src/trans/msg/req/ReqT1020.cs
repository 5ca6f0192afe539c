/*
 * Request fields for message T1020.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 功能  	：显示当前登陆者信息<br></br>
	/// 业务说明	：根据当前登陆用户和客户代码，显示登陆用户名<br></br>
	/// </summary>
	public class ReqT1020 : ReqBase
	{
		//oper_flag=0：操作有效userid的用户名，其他用户需有此功能权限
		//oper_flag=1：操作指定客户号的客户名
		public int oper_flag = 0;
		/// <summary>
		/// The account number is empty and each qry_ flag is "0" unless the caller sets them;
		/// is_check_stat starts at "1".
		/// </summary>
		public string acct_no = "";
		public string qry_cust_info = "0";
		public string qry_fund = "0";
		public string qry_storage = "0";
		public string qry_forward = "0";
		public string qry_defer = "0";
		public string qry_surplus = "0";
		public string is_check_stat = "1";

		public ReqT1020()
		{
		}

	}
}
