/*
 * Parses a spot-trade cancel reply from the task's sBcMsg text and drops that order from the
 * entrust flow shown on GMainForm.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 我的现货交易撤单应答通知消息调度任务
    /// </summary>
    public class BcTransonRecvRspSpotOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotOrderCancel msgSpotOrderCancel = new BcMsgTSpotOrderCancel();
            msgSpotOrderCancel.Parse(this.sBcMsg);
             // The deletion happens only when RspCode equals RSP000000; a failed cancel keeps the
             // order listed.
             if (msgSpotOrderCancel.RspCode == "RSP000000") Global.GMainForm.DeleteEntrFlowByOrderNo(msgSpotOrderCancel.orderNo);
           }
        protected override void clear()
        {

        }
    }
}
