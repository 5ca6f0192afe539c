/*
 * Presets b_market_id 02, offset_flag 0 and bs b; deli_flag starts empty.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 延期买入开仓
	/// </summary>
	public class ReqT4041 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "0";
		public string deli_flag = "";
		public string bs = "b";
	}
}
