/*
 * Parses a middle-app order cancel relay from the task's sBcMsg text and removes the entrust flow
 * row with its orderNo.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 我的中间应用订货撤单回报中继消息调度任务
    /// </summary>
    public class BcTransonRtnMiddleAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrderCancel msgMiddleAppOrderCancel = new BcMsgTMiddleAppOrderCancel();
            msgMiddleAppOrderCancel.Parse(this.sBcMsg);
            // Unlike the cancel-reply tasks, no response code is checked before the row is
            // deleted.
            Global.GMainForm.DeleteEntrFlowByOrderNo(msgMiddleAppOrderCancel.orderNo);
        }
        protected override void clear()
        {

        }
    }
}
