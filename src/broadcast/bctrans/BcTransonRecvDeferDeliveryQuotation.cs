/*
 * Keeps the latest deferred delivery quotation for each instrument in a global table, then
 * forwards the parsed message to the quotation component if that component has been created.
 */
using System.Collections.Generic;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvDeferDeliveryQuotation : BcTransBase
    {
        override protected void proc()
        {
            BcMsgTDeferDeliveryQuotation msg = new BcMsgTDeferDeliveryQuotation();
            msg.Parse(sBcMsg);

            // Removing first lets a repeated instID replace the stored quotation, since Add throws
            // when the key is already present.
            Global.GHtDeliQuotation.Remove(msg.instID);
            Global.GHtDeliQuotation.Add(msg.instID, msg);
            
            if (Global.GDeferDeliQuo != null)
            {
                Global.GDeferDeliQuo.SetDeferDeliveryQuotation(msg);
            }
        }

        override protected void clear()
        {

        }
    }
}
