namespace veldadex.trans.msg
{
    /// <summary>
    /// 交易请求报文体的基类
    /// </summary>
    public class ReqBase : MsgBase
    {
    }
}
