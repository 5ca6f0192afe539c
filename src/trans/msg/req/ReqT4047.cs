/*
 * Presets b_market_id 02 and bs b; offset_flag and deli_flag stay empty.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 中立仓申报买
	/// </summary>
	public class ReqT4047 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "";
		public string deli_flag = "";
		public string bs = "b";
	}
}
