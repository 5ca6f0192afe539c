namespace veldadex.trans.msg.rsp
{
    /**
     * 交易会员开户回执响应对象
     */
    public class RspT1010 : RspBase
    {

        /// <summary>
        /// Defaults to 0; every string field starts empty rather than null.
        /// </summary>
        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string cust_id = "" ;//客户号
        public string bank_no = "" ;//银行编码
        public string cust_abbr = "" ;//客户简称
        public string ocma_flag = "" ;//开普迈标志
        public string acct_type = "" ;//账户类型
        public string acct_stat = "" ;//账户状态
        /// <summary>
        /// Holds a model id for buy fees, the kind of id that ReqT9083 sends as fare_model_id.
        /// </summary>
        public string b_fare_model_id = "" ;//买入手续费模型编号
        public string m_fare_model_id = "" ;//保证金比例模型编
        public string branch_id = "" ;//营业部编号
        public string grade_id = "" ;//账户等级编号
        public string open_channel = "" ;//开户渠道
        public string cust_type_id_s = "" ;//客户类型
        /// <summary>
        /// Created with the object, so it is never null, even when there are no teller accounts.
        /// </summary>
        public HashtableMsg htm_teller_acct = new HashtableMsg();//Hashtable交易员账户


    }

}
