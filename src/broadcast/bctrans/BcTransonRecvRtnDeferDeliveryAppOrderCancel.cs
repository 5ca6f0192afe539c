/*
 * Handles a broadcast that cancels a deferred delivery application order. It parses the raw
 * message and, on success, removes that order's entry flow from the main form.
 */
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
  public  class BcTransonRecvRtnDeferDeliveryAppOrderCancel : BcTransBase
    {
     protected override void proc()
     {
         BcMsgTDeferDeliveryAppOrder msg = new BcMsgTDeferDeliveryAppOrder();
         msg.Parse(this.sBcMsg);

         // Only this success code triggers the removal; any other code leaves the flow as is.
         if (msg.RspCode == "RSP000000")
         { 
             Global.GMainForm.DeleteEntrFlowByOrderNo(msg.orderNo);  
         }

     }
        
     protected override void clear()
     {
     }
    }
 
}
