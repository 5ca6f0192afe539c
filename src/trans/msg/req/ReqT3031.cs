using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 会员子帐号资金流水查询(3031)	――――请求消息
	/// </summary>
	public class ReqT3031:ReqBase
	{
		public int oper_flag = 0;			//操作标志：1会员查代理客户，2会员支行查支行代理客户，3会员查自己资金流水
		/// <summary>
		/// Holds a customer code or the member's own code, depending on oper_flag.
		/// </summary>
		public string cust_id = "";			//客户编码/会员编码
		public string b_trans_type = "";			//操作类型代码
		public string b_in_account_flow = "";			//入账流水定单号
		public string acct_no = "";			//公司子账号
		
		public ReqT3031()
		{
		}
	}
}
