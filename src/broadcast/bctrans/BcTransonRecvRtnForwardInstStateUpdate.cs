/*
 * Applies a pushed instrument-state broadcast: it parses the message, replaces the cached state
 * for that instrument, then forwards it to the product-status view and the transaction manager
 * when each exists.
 */
using System.Collections.Generic;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.broadcast;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 自动发送 请求行情状态刷新(RtnForwardInstStateUpdate)，处理函数，
    /// 请求行情状态刷新 也就是刷新行情权限及状态
    /// </summary>
    public class BcTransonRecvRtnForwardInstStateUpdate : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTInstState bcm = new BcMsgTInstState();
            bcm.Parse(sBcMsg);
            // Removing first lets the following Add act as a replacement of any state already
            // stored under this instID.
            Global.GHtInstStatus.Remove(bcm.instID);
            Global.GHtInstStatus.Add(bcm.instID, bcm);
            if (Global.GProdStat != null)
                Global.GProdStat.UpdateProdCodeStat("01", bcm);
            if (Global.GTransManager != null)//合约交易状态更新主动推送接收处理
                Global.GTransManager.UpdateProdCodeStat("01", bcm);
        }
        protected override void clear()
        {
        }

    }
}
