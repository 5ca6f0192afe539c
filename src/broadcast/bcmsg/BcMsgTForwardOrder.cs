namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 撮合远期指定单广播消息
	/// </summary>
	public class BcMsgTForwardOrder : veldadex.broadcast.bcmsg.BcMsgBase
	{
		/// <summary>
		/// 合同流水号
		/// </summary>
		public string orderNo = "" ;
		/// <summary>
		/// 合约代码
		/// </summary>
		public string instID = "" ;
		/// <summary>
		/// 客户代码
		/// </summary>
		public string clientID = "" ;
		/// <summary>
		/// 会员代码
		/// </summary>
		public string memberID = "" ;
		/// <summary>
		///  买卖方向 
		/// </summary>
		public string buyOrSell = "" ;
		/// <summary>
		/// 申报日期
		/// </summary>
		public string applyDate = "" ;
		/// <summary>
		/// 申报时间
		/// </summary>
		public string applyTime = "" ;
		/// <summary>
		/// 交易员代码
		/// </summary>
		public string traderID = "" ;
		/// <summary>
		/// 价格
		/// </summary>
		public double price = 0 ;
		/// <summary>
		/// 委托量
		/// </summary>
		public int amount = 0 ;
		/// <summary>
		/// 剩余
		/// </summary>
		public int remainAmount = 0 ;
		/// <summary>
		/// 撤单时间
		/// </summary>
		public string cancelTime = "" ;
		/// <summary>
		/// 撤单人代码
		/// </summary>
		public string cancelID = "" ;
		/// <summary>
		/// 状态
		/// </summary>
		public string status = "" ;
		/// <summary>
		/// local_order_no	本地委托编号
		/// </summary>
		public string localOrderNo = "" ;
		/// <summary>
		/// match_type	撮合方式
		/// </summary>
		public string matchType = "" ;
		/// <summary>
		/// acct_no	交易账号
		/// </summary>
		public string acctNo = "" ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public BcMsgTForwardOrder()
		{
		}
	}
}
