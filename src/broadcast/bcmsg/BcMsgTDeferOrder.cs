namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// T1015的摘要说明。
	/// </summary>
	public class BcMsgTDeferOrder : BcMsgBase
	{
		/// <summary>
		/// Text fields start as empty strings and numeric fields as 0, never null.
		/// </summary>
		public string orderNo = "";//0流水号(StrToInt
		public string clientID = "";//1客户编码
		public string instID = "";//2合约代码
		public string memberID = "";//3会员代码
		public string buyOrSell = "";//4多空头方向
		public string applyDate = "";//5申报日期
		public string applyTime = "";//6申报时间
		public string offSetFlag = "";//9开平
		public double price=0;//10价格
		public int amount = 0;//11数量(StrToInt
		public int remainAmount = 0;//12剩余数量(StrToInt，当其减为0的时候，如果Status=='M'，便表明交易成功，否则_很可能是表明会员将其撤单。
		public string cancelTime = "";//13撤单时间
		/// <summary>
		/// A status of "M" together with a remainAmount of 0 marks a fill.
		/// </summary>
		public string status = "";
		public string localOrderNo = "";//15本地报单编号
		public double margin = 0;//16存放保证金(StrToFloat)(.(当交易成功的时候_这边才是交易所实际冻结的保证金)
		public string  marginType = "";//17保证金类型
		public string traderID = "";//18交易员编码
		public string cancelID = "";//19操作交易员
		public string matchType = "";//20撮合方式
		public string  acctNo = "";//21交易账号
	
		public BcMsgTDeferOrder()
		{

		}
	}
}
