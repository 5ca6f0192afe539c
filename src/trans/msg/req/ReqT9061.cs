namespace veldadex.trans.msg.req
{
    ///
    /// 取行情公告信息请求对象
    /// 
    public class ReqT9061 : ReqBase
    {

        /// <summary>
        /// Defaults to 0.
        /// </summary>
        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string acct_type = "" ;//账户类型
        public string cust_type_id = "" ;//客户类型
        public string prod_code = "" ;//产品代码
        public string exch_code = "" ;//交易所
        /// <summary>
        /// Payer flags are strings; their accepted values are defined outside this class.
        /// </summary>
        public string teller_pay = "" ;//是否交易员代付
        public string self_pay = "" ;//是否客户自付

    }

}
