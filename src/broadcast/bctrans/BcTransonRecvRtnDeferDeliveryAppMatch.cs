/*
 * Handles a delivery-application match broadcast: it parses the text stored by Init into a
 * BcMsgTDeferDeliveryAppMatch and hands that to EntrAndMatch.InsertNewMatchFlow. clear has nothing
 * to release.
 */
using veldadex.broadcast.bcmsg;
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 交收申报撮合推送
    /// </summary>
    public class BcTransonRecvRtnDeferDeliveryAppMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppMatch cBcMsgTDeferDeliveryAppMatch = new BcMsgTDeferDeliveryAppMatch();
            cBcMsgTDeferDeliveryAppMatch.Parse(sBcMsg);

            veldadex.trans.EntrAndMatch.InsertNewMatchFlow(cBcMsgTDeferDeliveryAppMatch);
        }
        protected override void clear()
        {

        }
    }
}
