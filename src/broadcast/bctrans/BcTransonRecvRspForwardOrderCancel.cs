/*
 * Parses a forward-trade cancel reply from the task's sBcMsg text and removes that order's row
 * from the entrust flow on GMainForm.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 我的中远期交易撤单应答通知消息调度任务
    /// </summary>
    public class BcTransonRecvRspForwardOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrderCancel msgForwardOrderCancel = new BcMsgTForwardOrderCancel();
            msgForwardOrderCancel.Parse(this.sBcMsg);
            // The row is removed only when RspCode is RSP000000; any other code leaves it in
            // place.
            if (msgForwardOrderCancel.RspCode == "RSP000000") Global.GMainForm.DeleteEntrFlowByOrderNo(msgForwardOrderCancel.orderNo);
        }
        protected override void clear()
        {

        }
    }
}
