/*
 * On a system-init broadcast, stores the message's old exchange date globally and then asks the
 * main form to reinitialise.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonSysInit : BcTransBase
    {
        override protected void proc()
        {
            BcMsgSysInit msg = new BcMsgSysInit();
            msg.Parse(sBcMsg);

            // Without a main form, neither the date is stored nor the init runs.
            if (Global.GMainForm != null)
            {
                Global.LAST_EXCH_DATE = msg.old_exch_date;
                Global.GMainForm.System_Init();
            }
        }

        override protected void clear()
        {

        }
    }
}
