
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户资金明细查询请求
    /// </summary>
    public class ReqT3999 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        public string trans_type = ""; //业务类型 -- 字符型 6
        public string in_flag = ""; //资金流入状态 -- 字符型 1
        /// <summary>
        /// Both dates are ten-character strings, and in_flag is a single character. Every field
        /// defaults to empty.
        /// </summary>
        public string start_date = ""; //起始日期 -- 字符型 10
        public string end_date = ""; //终止日期 -- 字符型 10

    }
}
