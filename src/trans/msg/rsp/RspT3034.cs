namespace veldadex.trans.msg.rsp
{
    /**
     * BAO出入金资金查询响应对象响应
     */
    public class RspT3034 : RspBase
    {

        /// <summary>
        /// Defaults to 0 until set by the response.
        /// </summary>
        public int oper_flag = 0 ;//操作标志
        public string b_serial_no = "" ;//银行流水号
        public string cust_id = "" ;//客户号
        public string acct_no = "" ;//账号
        public string cust_name = "" ;//客户名称
        public string exch_date = "" ;//交易日期
        /// <summary>
        /// Amount is a double with a default of 0, so 0 cannot tell an unset value from a real zero
        /// amount.
        /// </summary>
        public double amount = 0d ;//金额
        public string trans_type = "" ;//出入金类型
        public string teller_id = "" ;//交易员编号
        public string teller_name = "" ;//交易员姓名
        public string draw_time = "" ;//划转时间
        /// <summary>
        /// Created with the object, so an empty result is an empty list, not null.
        /// </summary>
        public ArrayListMsg alm_bao_ocma_capital_list = new ArrayListMsg();//BAO出入金资金明细列表


    }

}
