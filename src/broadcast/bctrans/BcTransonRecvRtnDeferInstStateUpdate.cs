/*
 * Records the newest trade state for each instrument in a global table, then passes the message,
 * tagged "02", to the product status and transaction components that exist.
 */
using System.Collections.Generic;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnDeferInstStateUpdate : BcTransBase
    {
        override protected void proc()
        {
            BcMsgTInstState msg = new BcMsgTInstState();
            msg.Parse(sBcMsg);

            // Remove before Add replaces an earlier state for the same instID instead of failing
            // on a duplicate key.
            Global.GHtInstStatus.Remove(msg.instID);
            Global.GHtInstStatus.Add(msg.instID, msg);

            if (Global.GProdStat != null) Global.GProdStat.UpdateProdCodeStat("02", msg);
            if (Global.GTransManager != null) Global.GTransManager.UpdateProdCodeStat("02", msg);
        }

        override protected void clear()
        {

        }
    }
}
