/*
 * Delivery quotation broadcast for one instrument; all four lot figures are kept as text.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferDeliveryQuotation : BcMsgBase
    {
		public string instID = "";
		public string bidLot = "";
		public string askLot = "";
		public string midBidLot = "";
		public string midAskLot = "";

    }
}
