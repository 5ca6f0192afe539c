/*
 * One certificate server entry; NetConfig fills it with Parse and stores it with ToString.
 */
using veldadex.trans.msg;

namespace veldadex.net
{
    /// <summary>
    /// 认证服务器的网络配置
    /// </summary>
    public class SSLNetInfo : MsgBase
    {
        public string sServerName = "";
        public string sSSLServerHost = "";
        public int iSSLServerPort = 0;
    }
}
