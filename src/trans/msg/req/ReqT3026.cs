/*
 * Branch settings request: operation flag, account, bank number and merchant code.
 */
using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 分行设置查询
	/// 查询分行密码，银行类别和商户号
	/// </summary>
	public class ReqT3026:ReqBase
	{
		public int oper_flag=0;
		public string acct_no="";
		public string bank_no="";
		public string bk_mer_code="";
		public ReqT3026(){}
	}
}
