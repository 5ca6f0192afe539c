/*
 * Loads the certificate settings once, in the constructor. Both certificate paths are passed
 * through IniFile.GetAppFile, while the password is kept exactly as read from the [CERT] section.
 */
using veldadex.comm;

namespace veldadex.net
{
    /// <summary>
    /// 证书文件：认证服务器的公钥证书，客户端的私钥证书及其密码，路径取自 Config.ini 的 [CERT]
    /// </summary>
    public class CertInfo
    {
        public string sServerCertPath = "";
        public string sClientCertPath = "";
        public string sCertPwd = "";

        public CertInfo()
        {
            sServerCertPath = IniFile.GetAppFile(IniFile.IniReadValue("CERT", "server_cert"));
            sClientCertPath = IniFile.GetAppFile(IniFile.IniReadValue("CERT", "client_cert"));
            sCertPwd = IniFile.IniReadValue("CERT", "cert_pwd");
        }
    }
}
