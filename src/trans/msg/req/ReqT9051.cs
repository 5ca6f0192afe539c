using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Position-limit request scoped by account, customer type, product and exchange. The long and
    /// short limits are strings, so this class enforces no numeric range or sign on them.
    /// </summary>
    public class ReqT9051 : ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        public string acct_no = (string)"";
        public string acct_type = (string)"";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string cust_type_id = (string)"";
        /// <summary>
        /// 交易品种
        /// </summary>
        public string prod_code = (string)"";
        /// <summary>
        /// 交易所
        /// </summary>
        public string exch_code = (string)"";
        /// <summary>
        /// 多头持仓上限
        /// </summary>
        public string long_limit = (string)"";
        /// <summary>
        /// 空头持仓上限
        /// </summary>
        public string short_limit = (string)"";
        #endregion

        public ReqT9051(){}
    }
}
