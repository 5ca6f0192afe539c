/*
 * Handles a heartbeat broadcast by parsing the raw text in sBcMsg into a BcMsgHeartTest. The
 * parsed message is not used further, and clear has nothing to release.
 */
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.control;

namespace veldadex.broadcast.bctrans
{
    public class BcTransHeartTest : BcTransBase
    {
        protected override void proc()
        {
            BcMsgHeartTest cBcMsgHeartTest = new BcMsgHeartTest();
            cBcMsgHeartTest.Parse(sBcMsg);
        }

        protected override void clear()
        {

        }
    }
}
