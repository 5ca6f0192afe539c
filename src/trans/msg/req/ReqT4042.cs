/*
 * Order request built on ReqP4001, with defaults b_market_id "02", offset_flag "0" and bs "s".
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// P4042用户订单申请接口(开平字段建议使用小写)	――――请求消息
	/// </summary>
	public class ReqT4042 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "0";
		public string deli_flag = "";
		public string bs = "s";
	
		public ReqT4042() {	}
	}
}
