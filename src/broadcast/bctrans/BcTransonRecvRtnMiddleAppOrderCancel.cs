/*
 * Handles a middle-application order cancel broadcast by parsing sBcMsg and having the main form
 * delete the entrust-flow row with that order number.
 */
using System.Windows.Forms;
using veldadex.trans.form.query;
using veldadex.broadcast.bcmsg;
using veldadex.comm;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnMiddleAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrderCancel v_BcMsgMiddleOrderCancel = new BcMsgTMiddleAppOrderCancel();
            v_BcMsgMiddleOrderCancel.Parse(this.sBcMsg);
            Global.GMainForm.DeleteEntrFlowByOrderNo(v_BcMsgMiddleOrderCancel.orderNo);
        }

        /// <summary>
        /// Nothing is kept between messages, so there is nothing to reset.
        /// </summary>
        protected override void clear()
        {
        }
    }

}
