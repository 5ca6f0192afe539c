
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户保证金方式变更应答
    /// </summary>
    public class RspT3014 : RspBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string acct_no = ""; //资金账号 -- 字符型 14
        public string cust_id = ""; //客户号 -- 字符型 12
        public string cust_abbr = ""; //客户简称 -- 字符型 64
        /// <summary>
        /// Amounts are 16.2, meaning up to two decimal places, and are held as double.
        /// </summary>
        public double can_use_cash = 0d; //可用资金 -- 浮点型 16.2
        public double base_margin = 0d; //账户合约保证金 -- 浮点型 16.2

        /// <summary>
        /// Each row repeats can_use_cash and base_margin per product, region and branch, apart from
        /// the top-level pair. The table starts empty.
        /// </summary>
        public HashtableMsg htm_base_margin_list = new HashtableMsg(); //查询结果链表,按输入时的key返回 304----
        //明细成员：string prod_code 产品代码 -- 字符型 8 ,string area_id 销售区域 -- 字符型 4, string branch_id 分支机构 -- 字符型 4, double can_use_cash 可用资金 -- 浮点型 16.2, double base_margin 基础保证金 -- 浮点型 16.2

    }
}
