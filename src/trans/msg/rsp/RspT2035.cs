
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户返佣查询应答
    /// </summary>
    public class RspT2035 : RspBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        public string cust_id = ""; //客户号 -- 字符型 12
        public string cust_abbr = ""; //客户简称 -- 字符型 64
        public string prod_code = ""; //产品代码 -- 字符型 8
        public string allot_id = ""; //返还类型 -- 字符型 8
        public string benefit_acct_no = ""; //受益账户 -- 字符型 14
        public string benefit_cust_abbr = ""; //受益账户简称 -- 字符型 64
        public double allot_value = 0d; //返还参数 -- 浮点型 16.2

        /// <summary>
        /// Rows hold fare_start and fare_end as 16.2 text rather than doubles, so they need parsing
        /// before numeric use. Rows are keyed by the request's input keys.
        /// </summary>
        public HashtableMsg htm_member_fare_allot_list = new HashtableMsg(); //查询结果链表,按输入时的key返回 304----
        //明细成员：string fare_start 成员层次返点起 -- 字符型 16.2 ,string fare_end 成员层次返点终 -- 字符型 16.2

    }
}
