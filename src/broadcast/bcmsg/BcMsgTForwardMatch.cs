/*
 * Holds one trade-match broadcast record as public fields: match, order and account identifiers,
 * match date and time as strings, price as a double and volume as an int, all starting empty or
 * zero.
 */
namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 成交单信息[0014]
	/// </summary>
	public class BcMsgTForwardMatch:BcMsgBase
	{
		public string matchNo="";
		public string buyOrSell="";
        public string clientID = "";
        public string clientType = "";
        public string instID = "";
        public string memberID = "";
        public string matchDate = "";
        public string matchTime = "";
        public double price = 0;
        public int volume = 0;
        public string marginRate = "";
        public string rateType = "";
        public string orderNo = "";
        public string localOrderNo = "";
        public string acctNo = "";
	}
}
