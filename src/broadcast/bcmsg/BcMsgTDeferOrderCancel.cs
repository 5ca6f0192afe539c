/*
 * Holds five string fields for an order-cancel broadcast message on top of BcMsgBase, each
 * starting as an empty string.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferOrderCancel : BcMsgBase
    {
        public string orderNo = "";
        public string instID = "";
        public string clientID = "";
        public string memberID = "";
        public string traderID = "";
    }
}
