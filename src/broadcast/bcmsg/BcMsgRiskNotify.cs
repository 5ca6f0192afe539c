/*
 * Holds a risk notification broadcast for one account, with two risk index values, a margin call
 * value, an exchange date and a notice title and body, all strings defaulting to empty.
 */
namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 风险通知广播
	/// </summary>
	public class BcMsgRiskNotify : BcMsgBase
	{
		public string			acct_no 				= string.Empty;
		public string			risk_idx1 				= string.Empty;
		public string			risk_idx2 				= string.Empty;
		public string			call_margin 			= string.Empty;
		public string			exch_date 				= string.Empty;
		public string			notify_title 			= string.Empty;
		public string			notify_content 			= string.Empty;
	}
}
