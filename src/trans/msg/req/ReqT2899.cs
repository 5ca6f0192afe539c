namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Margin settings for one OTC member. init_fund and over_fund are amounts held as strings and
    /// left empty when unset.
    /// </summary>
    public class ReqT2899:ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        /// <summary>
        /// OTC交易会员号
        /// </summary>
        public string branch_id = (string)"";
        /// <summary>
        /// 初始交易保证金
        /// </summary>
        public string init_fund = (string)"";
        /// <summary>
        /// 透支额度
        /// </summary>
        public string over_fund = (string)"";
        #endregion

        public ReqT2899(){}
    }
}
