/*
 * Handler sets rsp_code to 00000000 on success, or to HJ9999 followed by two spaces otherwise.
 */
namespace veldadex.trans.msg
{
    /// <summary>
    /// 交易应答的基类：报文头44个字符，应答码8个字符，其后为报文体
    /// </summary>
    public class RspBase : MsgBase
    {
        public string rsp_code = "";
        public string rsp_msg = "";
    }
}
