using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Trading-permission request scoped by account, customer type, product and exchange. is_allow
    /// is a string flag sent exactly as set, with no check on this side.
    /// </summary>
    public class ReqT9062 : ReqBase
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
        /// 是否允许交易
        /// </summary>
        public string is_allow = (string)"";
        #endregion

        public ReqT9062(){}
    }
}
