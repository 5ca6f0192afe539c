namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 我的中间应用订货撤单回报中继消息
    /// </summary>
    public class BcMsgTMiddleAppOrderCancel : BcMsgBase
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNo = "";
        /// <summary>
        /// 品种代码
        /// </summary>
        public string instID = "";
        /// <summary>
        /// 客户号
        /// </summary>
        public string clientID = "";
        /// <summary>
        /// 会员号
        /// </summary>
        public string memberID = "";
        /// <summary>
        /// 交易员号
        /// </summary>
        public string traderID = "";
    }
}
