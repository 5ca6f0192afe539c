namespace veldadex.broadcast.bcmsg {
	/// <summary>
	/// T1013的摘要说明。
	/// </summary>
	public class BcMsgTMiddleAppOrder : BcMsgBase {
		/// <summary>
		/// Text fields start as empty strings and numbers as 0, never null.
		/// </summary>
		public string orderNo = "";//流水号
		public string clientID = "";//客户编码
		public string instID = "";//合约代码
		public string memberID = "";//会员代码
		public string buyOrSell = "";//多空头方向
		public string applyDate = "";//申报日期
		public string applyTime = "";//申报时间
		public int amount = 0;//申报数量
		public string cancelTime = "";//撤单时间
		public string status = "";//状态M成功，其他为不对
		public string localOrderID = "";//机器编号
		public string traderID= "";//交易员编码
		public string cancelID = "";//收回交易员编码
		/// <summary>
		/// remainAmount and amount are ints, both 0 until filled in.
		/// </summary>
		public int remainAmount = 0;//剩余数量
		public string acctNo = "";//公司账号
	
		public BcMsgTMiddleAppOrder() {

		}
	}
}
