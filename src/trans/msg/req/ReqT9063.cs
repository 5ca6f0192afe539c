
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户资金账户整体交易控制变更请求
    /// </summary>
    public class ReqT9063 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        /// <summary>
        /// acct_type and trans_channel are single-character codes. Every field defaults to an empty
        /// string rather than null.
        /// </summary>
        public string acct_type = ""; //账户类型 -- 字符型 1
        public string cust_type_id = ""; //客户类型 -- 字符型 6
        public string trans_channel = ""; //交易渠道 -- 字符型 1

    }
}
