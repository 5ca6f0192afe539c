/*
 * Request fields for an account-balance query: operation flag and account number.
 */
using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 查询账户余额
	/// </summary>
	public class ReqT2014:ReqBase
	{
		public int oper_flag=0;
		public string acct_no="";
		public ReqT2014(){}
	}
}
