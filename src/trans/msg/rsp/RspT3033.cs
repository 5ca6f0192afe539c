namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易商出入金响应类
    /// </summary>
    public class RspT3033 : RspBase
    {
        /// <summary>
        /// 操作标志
        /// 转账 0  
        /// 冻结 1  
        /// 解冻 2
        /// 冲正 3
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 银行流水号
        /// </summary>
        public string b_serial_no = "";

        /// <summary>
        /// 客户代码
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 客户名称
        /// </summary>
        public string cust_name = "";

        /// <summary>
        /// 交易日期
        /// </summary>
        public string exch_date = "";

        /// <summary>
        /// 交易时间
        /// </summary>
        public string exch_time = "";

        /// <summary>
        /// 发生金额
        /// </summary>
        public double amount = 0;

        /// <summary>
        /// 出入金方向
        /// </summary>
        public string trans_type = "";

        /// <summary>
        /// 资金流水状态
        /// </summary>
        public string state = "";

        /// <summary>
        /// 银交所流水列表
        /// </summary>
        public ArrayListMsg alm_bao_ocma_capital_list = new ArrayListMsg();
    }
}
