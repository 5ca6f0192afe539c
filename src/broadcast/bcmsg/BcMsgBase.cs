using veldadex.trans.msg;

namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 广播报文的基类：ApiName 指明处理它的 BcTrans 类，字段格式与交易报文相同
    /// </summary>
    public class BcMsgBase : MsgBase
    {
        public string ApiName = "";
        public string RspCode = "";
        public string RspMsg = "";
    }
}
