/*
 * Presets b_market_id 02, offset_flag 1 and bs s; deli_flag starts empty.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 延期卖出平仓
	/// </summary>
	public class ReqT4043 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "1";
		public string deli_flag = "";
		public string bs = "s";
	}
}
