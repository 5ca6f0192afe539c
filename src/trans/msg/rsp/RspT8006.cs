namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易所分支机构信息响应（8006）<br />
    /// </summary>
    public class RspT8006 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 当前会话标识
        /// </summary>
        public string session_id = "";
        /// <summary>
        /// 当前会话密钥
        /// </summary>
        public string session_key = "";
        /// <summary>
        /// 服务代码
        /// </summary>
        public string server_code = "";
        /// <summary>
        /// 服务名称
        /// </summary>
        public string server_name = "";
        /// <summary>
        /// 交易服务监听IP
        /// </summary>
        public string trans_ip = "";
        /// <summary>
        /// 交易服务监听端口号
        /// </summary>
        public int trans_port = 0;
        /// <summary>
        /// 查询服务监听IP
        /// </summary>
        public string query_ip = "";
        /// <summary>
        /// 查询服务监听端口号
        /// </summary>
        public int query_port = 0;
        /// <summary>
        /// 广播服务监听IP
        /// </summary>
        public string broadcast_ip = "";
        /// <summary>
        /// 广播服务监听端口号
        /// </summary>
        public int broadcast_port = 0;
        /// <summary>
        /// 交易风控交易服务监听IP
        /// </summary>
        public string risk_trans_ip = "";
        /// <summary>
        /// 交易风控交易服务监听端口
        /// </summary>
        public int risk_trans_port = 0;
        /// <summary>
        /// 交易风控广播服务监听IP
        /// </summary>
        public string risk_broadcast_ip = "";
        /// <summary>
        /// 交易风控广播服务监听端口
        /// </summary>
        public int risk_broadcast_port = 0;
        /// <summary>
        /// 交易所信息。 以交易所为key,交易所分支机构信息集(ServerInfo)为value
        /// </summary>
        public HashtableMsg htm_server_list = new HashtableMsg();

    }
}
