/*
 * Turns a forward-order broadcast into an entrust-flow record. The raw text in sBcMsg is parsed
 * first. The local order number then decides the next step: either the existing flow row is
 * updated through the main form with the exchange order number, remaining amount, status, time and
 * message, or a new row is built from the whole message.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.control;


namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRspForwardOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrder cBcMsgTForwardOrder = new BcMsgTForwardOrder();
            cBcMsgTForwardOrder.Parse(sBcMsg);
            // The local order number is the lookup key, not the exchange order number, because a
            // new order may not have an exchange number yet.
            bool bIsExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(cBcMsgTForwardOrder.localOrderNo);
            if (bIsExist)
            {
                veldadex.Global.GMainForm.UpdateEntrFlow(cBcMsgTForwardOrder.localOrderNo, cBcMsgTForwardOrder.orderNo, cBcMsgTForwardOrder.remainAmount, cBcMsgTForwardOrder.status, cBcMsgTForwardOrder.applyTime, cBcMsgTForwardOrder.RspMsg);
            }
            else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(cBcMsgTForwardOrder);
            }


        }

        protected override void clear()
        {

        }
    }
}
