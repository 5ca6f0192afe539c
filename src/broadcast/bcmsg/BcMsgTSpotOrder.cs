/*
 * Holds one spot order broadcast as plain fields: order and instrument identifiers, side, apply
 * date and time, price, quantity and remaining quantity, cancel details, status and account. Only
 * price, amount and remainAmount are numeric; the rest stay strings defaulting to empty.
 */
namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 现货委托广播
	/// </summary>
	public class BcMsgTSpotOrder : BcMsgBase
	{
		public string			orderNo 				= "";
		public string			instID 					= "";
		public string			clientID 				= "";
		public string			memberID 				= "";
		public string			buyOrSell 				= "";
		public string			applyDate 				= "";
		public string			applyTime 				= "";
		public string			traderID 				= "";
		public double			price 					= 0.0;
		public int				amount 					= 0;
		public int				remainAmount 			= 0;
		public string			cancelTime 				= "";
		public string			cancelID 				= "";
		public string			status 					= "";
		public string			matchType 				= "";
		public string			endorseInstID 			= "";
		public string			localOrderNo 			= "";
		public string			acctNo 					= "";
	}
}
