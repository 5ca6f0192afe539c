/*
 * Instrument quotation broadcast: one instrument's prices, five numbered bid and ask entries each
 * with a lot count, volume, limits, change figures, and the quote date, time and sequence number
 * as text.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgInstQuotation : BcMsgBase
    {
		/// <summary>
		/// The fields are public because CommUtil.SetFieldValue and GetFieldValue reach only public
		/// instance fields by name. When a field is set through SetFieldValue, a blank value leaves
		/// a numeric field at its initial 0.
		/// </summary>
		public string instID = "";
		public string name = "";
		public double lastSettle = 0;
		public double lastClose = 0;
		public double open = 0;
		public double high = 0;
		public double low = 0;
		public double last = 0;
		public double close = 0;
		public double settle = 0;
		public double bid1 = 0;
		public int bidLot1 = 0;
		public double bid2 = 0;
		public int bidLot2 = 0;
		public double bid3 = 0;
		public int bidLot3 = 0;
		public double bid4 = 0;
		public int bidLot4 = 0;
		public double bid5 = 0;
		public int bidLot5 = 0;
		public double ask1 = 0;
		public int askLot1 = 0;
		public double ask2 = 0;
		public int askLot2 = 0;
		public double ask3 = 0;
		public int askLot3 = 0;
		public double ask4 = 0;
		public int askLot4 = 0;
		public double ask5 = 0;
		public int askLot5 = 0;
		public int volume = 0;
		public double weight = 0;
		public double highLimit = 0;
		public double lowLimit = 0;
		public int Posi = 0;
		public double upDown = 0;
		public double upDownRate = 0;
		public double turnOver = 0;
		public double average = 0;
		public string quoteDate = "";
		public string quoteTime = "";
		public string sequenceNo = "";

    }
}
