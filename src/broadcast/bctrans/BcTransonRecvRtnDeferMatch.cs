/*
 * Parses the stored broadcast text into a BcMsgTDeferMatch and passes it to
 * EntrAndMatch.InsertNewMatchFlow. clear is empty because nothing is held between calls.
 */
using veldadex.broadcast.bcmsg;
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期撮合推送
    /// </summary>
    public class BcTransonRecvRtnDeferMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferMatch cBcMsgTDeferMatch = new BcMsgTDeferMatch();
            cBcMsgTDeferMatch.Parse(sBcMsg);

            veldadex.trans.EntrAndMatch.InsertNewMatchFlow(cBcMsgTDeferMatch);
        }
        protected override void clear()
        {

        }
    }
}
