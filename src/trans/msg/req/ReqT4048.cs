/*
 * Has the same presets as ReqT4047, except bs, which is s here.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 中立仓申报卖
	/// </summary>
	public class ReqT4048 : ReqP4001
	{
		public string b_market_id = "02";
		public string offset_flag = "";
		public string deli_flag = "";
		public string bs = "s";
	}
}
