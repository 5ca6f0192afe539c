/*
 * Match broadcast holding match and order numbers, account, client, instrument, price, volume,
 * time, offsetFlag and buyOrSell; BcTransonRecvRtnDeferMatch parses it and records it.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferMatch : BcMsgBase
    {
		public string matchNo = "";
		public string orderNo = "";
		public string acctNo = "";
		public string clientID = "";
		public string instID = "";
		public double price = 0;
		public int volume = 0;
		public string matchTime = "";
		public string offsetFlag = "";
		public string buyOrSell = "";

    }
}
