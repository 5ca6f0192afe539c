/*
 * Heartbeat broadcast message with no fields beyond those of BcMsgBase.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgHeartTest : BcMsgBase
    {
    }
}
