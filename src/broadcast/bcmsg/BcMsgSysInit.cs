/*
 * System initialisation broadcast; old_exch_date is carried as plain text.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgSysInit : BcMsgBase
    {
		public string old_exch_date = "";

    }
}
