/*
 * Presets b_market_id 01, bs b and offset_flag 0 on top of the shared order fields.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 远期买入
	/// </summary>
	public class ReqT4021 : ReqP4001
	{
		public string b_market_id = "01";
		public string bs = "b";
		public string offset_flag = "0";
	}
}
