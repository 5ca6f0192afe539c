namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 该消息由交易中心发起_向会员发送交易商账号信息(3020)	――――请求消息
	/// </summary>
	public class ReqT3020:ReqBase
	{
		/// <summary>
		/// Only the value 1 is listed.
		/// </summary>
		public int oper_flag = 0;	//操作标志：1
		public string bank_no = "";	//银行编码
		public string mer_code = "";	//交易编码
		public ReqT3020()
		{	
		}
	}
}
