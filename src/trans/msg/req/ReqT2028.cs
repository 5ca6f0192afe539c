namespace veldadex.trans.msg.req
{
    /// <summary>
    /// oper_flag 0 confirms a batch link of the listed accounts to broker_acct_no.
    /// </summary>
    public class ReqT2028 : ReqBase
    {
        /// <summary>
        /// 操作标志
        ///确认0：确认批量关联的客户账户
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Holds the client accounts to link. It starts empty, never null.
        /// </summary>
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();

        /// <summary>
        /// 经纪人帐户
        /// </summary>
        public string broker_acct_no = "";
    }
}
