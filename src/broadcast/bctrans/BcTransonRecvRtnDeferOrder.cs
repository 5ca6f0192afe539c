/*
 * Handles a broadcast deferred-order return: proc parses the raw message text in sBcMsg into a
 * BcMsgTDeferOrder, then either updates the matching entr flow through the main form or inserts a
 * new one.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnDeferOrder : BcTransBase
    {
        public BcTransonRecvRtnDeferOrder()
        {
        }
        protected override void proc()
		{			
            veldadex.broadcast.bcmsg.BcMsgTDeferOrder tr = new veldadex.broadcast.bcmsg.BcMsgTDeferOrder();
			tr.Parse(sBcMsg);
			// The local order number is the key: an existing entry gets only the order number,
			// remaining amount, status, apply time and response message, while a missing one
			// receives the whole parsed message through InsertNewEntrFlow.
			bool bExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(tr.localOrderNo);
			if(bExist)
            {				
                Global.GMainForm.UpdateEntrFlow(tr.localOrderNo, tr.orderNo, tr.remainAmount, tr.status, tr.applyTime, tr.RspMsg);	
            }
			else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(tr);                
			}
		}
		protected override void clear()
		{		
        }
    }
}
