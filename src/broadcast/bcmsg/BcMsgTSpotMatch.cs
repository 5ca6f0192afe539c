namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// Spot match broadcast. Every string field defaults to "" and every number to 0, so fields
    /// missing from a message read as empty rather than null.
    /// </summary>
    public class BcMsgTSpotMatch : BcMsgBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string matchNo = "";
        /// <summary>
        /// 买卖方向
        /// </summary>
        public string buyOrSell = "";
        /// <summary>
        /// 资金帐号
        /// </summary>
        public string clientID = "";
        /// <summary>
        /// 用户类型
        /// </summary>
        public string clientType = "";
        /// <summary>
        /// 机构编码
        /// </summary>
        public string memberID = "";
        /// <summary>
        /// 品种代码
        /// </summary>
        public string instID = "";
        /// <summary>
        /// 成交日期
        /// </summary>
        public string matchDate = "";
        /// <summary>
        /// 成交时间
        /// </summary>
        public string matchTime = "";
        /// <summary>
        /// 成交价格
        /// </summary>
        public double price = 0;
        /// <summary>
        /// 成交数量
        /// </summary>
        public int volume = 0;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNo = "";
        /// <summary>
        /// 用户报单编号
        /// </summary>
        public string localOrderNo = "";
        /// <summary>
        /// 成交类型
        /// </summary>
        public string matchType = "";
        /// <summary>
        /// 清算服务器指定的成交流水号
        /// </summary>
        public string acctNo = "";
        /// <summary>
        /// 成交返回信息
        /// </summary>
        public string RspMsg = "";
    }
}
