/*
 * Subscription-flow query response holding only an operation flag.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 行情订阅流水查询Response
    /// </summary>
    public class RspT7003 : RspBase
    {
        public int oper_flag = 0;
    }
}
