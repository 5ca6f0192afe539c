/*
 * Forced-logout broadcast whose only field of its own is the text hint_msg.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTForceLogout : BcMsgBase
    {
		public string hint_msg = "";

    }
}
