/*
 * Handles a spot quotation broadcast by merging it into the shared quotation table keyed by
 * instrument ID, then passing the updated record to the transaction manager if one exists.
 */
using veldadex.comm;
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理广播：
	/// </summary>
	public class BcTransonRecvSpotQuotation : BcTransBase
	{
		protected override void proc()
		{
			// 获取字段
			string instID = CommUtil.GetMsgFieldValue(this.sBcMsg,"instID");
			BcMsgInstQuotation msgInstQ	= Global.GHtInstQuotation[instID] as BcMsgInstQuotation;

			if (msgInstQ == null)
			{
				msgInstQ = new BcMsgInstQuotation();
			}
					
			msgInstQ.Parse(this.sBcMsg);

			// Removing first keeps Add from failing on a key already present, so the entry is
			// replaced in place.
			Global.GHtInstQuotation.Remove(msgInstQ.instID);
			Global.GHtInstQuotation.Add(msgInstQ.instID,msgInstQ);

			if(Global.GTransManager != null) Global.GTransManager.UpdateMarketInfo(msgInstQ);

		}
		protected override void clear()
		{
		}
	}
}
