/*
 * Spot order cancel broadcast that identifies the order by orderNo alone.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTSpotOrderCancel : BcMsgBase
    {
		public string orderNo = "";

    }
}
