namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 借货委托归还响应（T5037）<br />
    /// </summary>
    public class RspT5037 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 交易参考号
        /// </summary>
        public string local_lend_no = "";
        /// <summary>
        /// 交易所借货单号
        /// </summary>
        public string lend_no = "";
        /// <summary>
        /// 交易账号
        /// </summary>
        public string acct_no = "";
        /// <summary>
        /// 商品库
        /// </summary>
        public string stor_id = "";
        /// <summary>
        /// 交易品种
        /// </summary>
        public string variety_id = "";
        /// <summary>
        /// 标准借货数量
        /// </summary>
        public long lend_std_amt = 0;
        /// <summary>
        /// 归还流水明细信息
        /// </summary>
        public HashtableMsg htm_lend_flow_detail = new HashtableMsg();
    }

}
