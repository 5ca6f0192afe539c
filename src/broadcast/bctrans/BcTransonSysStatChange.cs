/*
 * Handles a system status broadcast: proc parses the raw text into a BcMsgSysStat and passes it to
 * the main form if one exists; clear has nothing to reset.
 */
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.broadcast.bcmsg;
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 风控通知系统状态改变
    /// </summary>
    public class BcTransonSysStatChange : BcTransBase
    {
        protected override void proc()
        {
            BcMsgSysStat msg = new BcMsgSysStat();
            msg.Parse(sBcMsg);//更新缓存
            // The parse still runs when no main form exists yet; only the display update is
            // skipped.
            if (Global.GMainForm != null)
                Global.GMainForm.UpdateSysStat(msg);
        }

        protected override void clear()
        {
        }

    }//class end
}
