/*
 * Parses an incoming broadcast into a bourse bulletin message and passes its sequence number and
 * title to the main form, doing nothing if no main form exists.
 */
using veldadex.broadcast.bcmsg;

/// <summary>
/// 广播接收交易公告广播
/// </summary>
namespace veldadex.broadcast.bctrans
{
    public class BcTransonNewBourseBulletin : BcTransBase
    {
        override protected void proc()
        {
            BcMsgTNewBourseBulletin msg = new BcMsgTNewBourseBulletin();
            msg.Parse(sBcMsg);

            if(Global.GMainForm != null)
                Global.GMainForm.Show_Messsage("Bourse", msg.seq_no,msg.title);
        }

        override protected void clear()
        {

        }
    }
}
