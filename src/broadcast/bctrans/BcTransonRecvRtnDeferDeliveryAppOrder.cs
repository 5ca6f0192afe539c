/*
 * Records a delivery-application order push in the entrust flow. The raw text in sBcMsg is parsed
 * into a BcMsgTDeferDeliveryAppOrder. If a flow row already exists for its localOrderID, that row
 * is updated through the main form with the exchange order number, remaining amount, status, apply
 * time and response message. Otherwise the whole message is inserted as a new row.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.control;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnDeferDeliveryAppOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppOrder BcMsgTDeferDeliveryAppOrder = new BcMsgTDeferDeliveryAppOrder();
            BcMsgTDeferDeliveryAppOrder.Parse(sBcMsg);
            // localOrderID is the key that ties this push to the row created when the order was
            // entered locally.
            bool bIsExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(BcMsgTDeferDeliveryAppOrder.localOrderID);
            if (bIsExist)
            {
                //更新Flow表
                veldadex.Global.GMainForm.UpdateEntrFlow(BcMsgTDeferDeliveryAppOrder.localOrderID, BcMsgTDeferDeliveryAppOrder.orderNo, BcMsgTDeferDeliveryAppOrder.remainAmount, BcMsgTDeferDeliveryAppOrder.status, BcMsgTDeferDeliveryAppOrder.applyTime, BcMsgTDeferDeliveryAppOrder.RspMsg);
            }
            else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(BcMsgTDeferDeliveryAppOrder);
            }


        }

        protected override void clear()
        {

        }
    }
}
