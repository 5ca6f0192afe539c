/*
 * Two broadcast message types whose string fields start empty, not null, so a field the message
 * never sets reads as "".
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTNewMemberBulletin : BcMsgBase
    {
        public string bulletin_id = "";
        public string title = "";

        public BcMsgTNewMemberBulletin()
            : base()
        {
        }
    }

    public class BcMsgTInstState : BcMsgBase
    {
        public string instID = "";
        public string tradeState = "";

        public BcMsgTInstState()
            : base()
        {
        }
    }
}
