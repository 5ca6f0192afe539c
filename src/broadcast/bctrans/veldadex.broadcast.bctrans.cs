/*
 * Handles a deferred-order broadcast. It parses the raw broadcast text into a BcMsgTDeferOrder and
 * inserts a new entrust flow only when none exists yet for that local order number, so a repeated
 * broadcast adds no second flow.
 */
using veldadex.comm;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.broadcast.bctrans
{
	public class BcTransReqDeferOrder : BcTransBase 
	{
		protected override void proc( )
		{
			BcMsgTDeferOrder deferOrder = new BcMsgTDeferOrder();
			deferOrder.Parse(this.sBcMsg);
			
			bool bHasFlow = EntrAndMatch.CheckEntrFlowExist(deferOrder.localOrderNo);
			if(!bHasFlow)
			{
				EntrAndMatch.InsertNewEntrFlow(deferOrder);
			}
		}

		protected override void clear( )
		{
		}
	}
}
