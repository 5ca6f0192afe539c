namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户账户信息变更 请求类
    /// </summary>
    public class ReqT1005 : ReqBase
    {
        /// <summary>
        /// 操作标识
        /// 资金变更	1
        /// 冻结		2
        /// 解冻		3
        /// 货物变更	4
        /// 冲正		5
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 品种代码
        /// </summary>
        public string prod_code = "";
        /// <summary>
        /// T5流水号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 交易商品种代码
        /// </summary>
        public string variety_id = "";

        /// <summary>
        /// 仓储
        /// 变更数量(正数表示增加，负数表示减少)
        /// 
        /// 远期
        /// 变更金额 正数表示增加负数表示减少
        /// 
        /// 黄金T+D
        /// 变更金额 正数表示增加负数表示减少
        /// </summary>
        public double diff_amt = 0;
    }
}
