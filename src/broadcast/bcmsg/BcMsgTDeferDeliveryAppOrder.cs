/*
 * Delivery application order broadcast: order numbers, status, apply time, account, client,
 * instrument, amount, remaining amount and the buyOrSell flag.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferDeliveryAppOrder : BcMsgBase
    {
		public string localOrderID = "";
		public string orderNo = "";
		public int remainAmount = 0;
		public string status = "";
		public string applyTime = "";
		public string acctNo = "";
		public string clientID = "";
		public string instID = "";
		public int amount = 0;
		public string buyOrSell = "";

    }
}
