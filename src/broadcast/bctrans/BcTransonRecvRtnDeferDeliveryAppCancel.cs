/*
 * Parses an incoming broadcast into an order-cancel message and passes its order number to
 * DeleteEntrFlowByOrderNo on the main form.
 */
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.control;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnDeferDeliveryAppCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppOrderCancel bcm = new BcMsgTDeferDeliveryAppOrderCancel();
            bcm.Parse(sBcMsg);
            // orderNo is filled only once Parse has run on sBcMsg.
            Global.GMainForm.DeleteEntrFlowByOrderNo(bcm.orderNo);
        }
        protected override void clear()
        {
        }
    }
}
