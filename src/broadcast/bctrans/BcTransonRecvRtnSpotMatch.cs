/*
 * Parses a spot match broadcast from sBcMsg and always appends it as a new match-flow record.
 * Unlike the order pushes, it makes no existence check first.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.control;
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 现货（标准）撮合推送
    /// </summary>
    public class BcTransonRecvRtnSpotMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotMatch cBcMsgTSpotMatch = new BcMsgTSpotMatch();
            cBcMsgTSpotMatch.Parse(sBcMsg);

           veldadex.trans.EntrAndMatch.InsertNewMatchFlow(cBcMsgTSpotMatch);
        }
        protected override void clear()
        {

        }
    }
}
