using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 交易品种信息 请求类
    /// </summary>
    public class ReqT1902 : ReqBase
    {
        //操作标志
        public int oper_flag = 0;

        /// <summary>
        /// 交易品种信息请求类
        /// </summary>
        public ReqT1902() { }
    }
}
