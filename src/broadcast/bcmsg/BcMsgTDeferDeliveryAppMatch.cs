/*
 * Delivery-application match broadcast, parsed by BcTransonRecvRtnDeferDeliveryAppMatch and passed
 * on to EntrAndMatch.InsertNewMatchFlow.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferDeliveryAppMatch : BcMsgBase
    {
		public string matchNo = "";
		public string orderNo = "";
		public string acctNo = "";
		public string clientID = "";
		public string instID = "";
		public int volume = 0;
		public string matchTime = "";
		public string middleFlag = "";
		public string buyOrSell = "";

    }
}
