/*
 * Presets b_market_id 02, deli_flag 1 and bs s, and leaves offset_flag empty.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 交收申报卖
	/// </summary>
	public class ReqT4046 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "";
		public string deli_flag = "1";
		public string bs = "s";
	}
}
