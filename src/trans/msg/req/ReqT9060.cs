namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户费率查询请求
    /// </summary>
    public class ReqT9060 : ReqBase
    {
        /// <summary>
        /// //操作标识 0：根据客户账号查询
        ///           1：根据B类客户类型查询
        ///           2：根据费率类型查询
        ///           3：根据客户账号、销售方式查询
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 客户账号
        /// </summary>
        public string acct_no = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string acct_type = "";
        /// <summary>
        /// B类客户类型
        /// 
        /// </summary>
        public string cust_type_id = "";
        /// <summary>
        /// 品种代码
        /// </summary>
        public string prod_code = "";
        /// <summary>
        /// 交易所编号
        /// </summary>
        public string exch_code = "";
    }
}
