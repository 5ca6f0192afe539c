/*
 * Handles a forward-order cancel broadcast by parsing sBcMsg and having the main form delete the
 * entrust-flow row with the parsed order number.
 */
using System.Windows.Forms;
using veldadex.trans.form.query;
using veldadex.broadcast.bcmsg;
using veldadex.comm;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnForwardOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrderCancel v_BcMsgForwardOrderCancel = new BcMsgTForwardOrderCancel();
            v_BcMsgForwardOrderCancel.Parse(this.sBcMsg);
            Global.GMainForm.DeleteEntrFlowByOrderNo(v_BcMsgForwardOrderCancel.orderNo);
        }

        /// <summary>
        /// Nothing is kept between messages, so there is nothing to reset.
        /// </summary>
        protected override void clear()
        {
        }
    }

}
