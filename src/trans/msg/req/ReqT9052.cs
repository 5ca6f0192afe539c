
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户风险度变更参数维护请求
    /// </summary>
    public class ReqT9052 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        public string acct_type = ""; //账户类型 -- 字符型 1
        public string cust_type_id = ""; //客户类型 -- 字符型 6
        /// <summary>
        /// Despite the tolerance-ratio wording, this is a one-character code, not a number.
        /// </summary>
        public string check_flag = ""; //风险度检查容差比例 -- 字符型 1

    }
}
