/*
 * Broadcast that identifies a delivery application order cancel by orderNo alone.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferDeliveryAppOrderCancel : BcMsgBase
    {
		public string orderNo = "";

    }
}
