/*
 * Handles the middle-app order quotation task, but its proc and clear overrides do no work, so
 * parsing and display are untouched.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 我的中间应用订货报价消息调度任务
    /// </summary>
    public class BcTransonRecvMiddleAppOrderQuotation : BcTransBase
    {
        protected override void proc()
        {
           
        }
        protected override void clear()
        {

        }
    }
}
