/*
 * Reads and writes the [NET] section. Each getter creates an empty info object and lets its Parse
 * method fill it from the raw ini string. The certificate server list is stored as one
 * ArrayListMsg string, and each of its items is the string form of one SSLNetInfo. ReadSSLNetInfo
 * and WriteSSLNetInfo convert between this string and the list.
 */
using System.Collections;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.net
{
    /// <summary>
    /// Config.ini 的 [NET] 节：当前服务器、风险服务器、代理与认证服务器列表，每项按 MsgBase 的格式保存
    /// </summary>
    public class NetConfig
    {
        private const string NET_SECTION = "NET";

        public static ServerInfo GetCurrNetInfo()
        {
            ServerInfo serverInfo = new ServerInfo();
            serverInfo.Parse(IniFile.IniReadValue(NET_SECTION, "server"));
            return serverInfo;
        }

        public static RiskNetInfo GetCurrRiskNetInfo()
        {
            RiskNetInfo riskNetInfo = new RiskNetInfo();
            riskNetInfo.Parse(IniFile.IniReadValue(NET_SECTION, "risk"));
            return riskNetInfo;
        }

        public static ProxyInfo GetCurrProxyInfo()
        {
            ProxyInfo proxyInfo = new ProxyInfo();
            proxyInfo.Parse(IniFile.IniReadValue(NET_SECTION, "proxy"));
            return proxyInfo;
        }

        public static ArrayList ReadSSLNetInfo()
        {
            ArrayList alNetInfo = new ArrayList();
            string sList = IniFile.IniReadValue(NET_SECTION, "ssl_server_list");
            // An empty value returns an empty list without building an ArrayListMsg.
            if (sList.Length == 0)
                return alNetInfo;
            foreach (object oItem in new ArrayListMsg(sList))
            {
                SSLNetInfo netInfo = new SSLNetInfo();
                // Each item's string is parsed into a fresh SSLNetInfo, and the stored order is
                // kept.
                netInfo.Parse(oItem.ToString());
                alNetInfo.Add(netInfo);
            }
            return alNetInfo;
        }

        public static void WriteSSLNetInfo(ArrayList v_alNetInfo)
        {
            ArrayListMsg almList = new ArrayListMsg();
            // The foreach cast throws InvalidCastException if the list holds anything other than
            // SSLNetInfo.
            foreach (SSLNetInfo netInfo in v_alNetInfo)
                almList.Add(netInfo.ToString());
            CommUtil.WriteIniValue(NET_SECTION, "ssl_server_list", almList.ToString(), IniFile.GetAppFile(IniFile.CONFIG_FILE));
        }

        /// <summary>
        /// 认证服务器列表
        /// </summary>
        public static ArrayList GetCertServerList()
        {
            // Re-reads the ini value on every call, because nothing is cached here.
            return ReadSSLNetInfo();
        }
    }
}
