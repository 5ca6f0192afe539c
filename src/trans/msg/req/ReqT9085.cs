
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户费率维护请求
    /// </summary>
    public class ReqT9085 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        /// <summary>
        /// At most 100 rows are allowed per request. The two final_enroll_fare members are 8.2
        /// doubles, and the other members are text.
        /// </summary>
        public ArrayListMsg alm_acct_fare_info = new ArrayListMsg(); //输入客户费率列表信息,数量最多100  303----
        //明细成员：string prod_code 产品代码 -- 字符型 8 ,string last_fare 上次交易记录 -- 字符型 16.2, string final_last_fare 最终交易价 -- 字符型 16.2, string final_close_fare 最终平仓价 -- 字符型 16.2, string fare_advice 成交建议模板 -- 字符型 2, string cfmm_advice 确认建议模板 -- 字符型 2, double final_enroll_fare 折算金额算法1 -- 浮点型 8.2, double final_enroll_fare_2 折算金额算法2 -- 浮点型 8.2, string mac_fare_type 折算方式 -- 字符型 1

    }
}
