namespace veldadex.dbcache
{
    /// <summary>
    /// Cached customer record. B-class and member fare modes are stored separately, and every field
    /// defaults to "".
    /// </summary>
    public class CustInfo
    {
        /// <summary>
        /// 客户账户
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 客户代码
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 银行账号
        /// </summary>
        public string bank_no = "";

        /// <summary>
        /// 银行账号简称
        /// </summary>
        public string cust_abbr = "";

        /// <summary>
        /// B类客户费率模式
        /// </summary>
        public string b_fare_mode = "";

        /// <summary>
        /// 会员客户费率模式
        /// </summary>
        public string m_fare_mode = "";

        /// <summary>
        /// 所属机构
        /// </summary>
        public string branch_id = "";

        /// <summary>
        /// 适用类型 
        /// </summary>
        public string ocma_flag = "";
    }
}
