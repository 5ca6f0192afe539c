/*
 * Connection settings for the risk server: a transaction host and port, a broadcast host and port,
 * and a flag saying whether the entry is in use.
 */
using System.Net.Sockets;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.net
{
    /// <summary>
    /// 风控服务器网络配置
    /// </summary>
    public class RiskNetInfo : MsgBase
    {
        public string sRiskTransHost = "203.0.113.10";
        public int iRiskTransPort = 20000;
        public string sRiskBroadcastHost = "";
        public int iRiskBroadcastPort = 0;
        public bool bIsUsed = false;
    }
}
