using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 非交易商出入金查询响应类
    /// </summary>
    public class RspT3011 : RspBase
    {
        /// <summary>
        /// 操作标志
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 银行查询出入金结果列表
        /// </summary>
        public ArrayListMsg alm_fund_transfer_list = new ArrayListMsg();
    }
}
