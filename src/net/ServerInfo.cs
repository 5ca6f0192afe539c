namespace veldadex.net
{
	/// <summary>
	/// 功能:服务器信息类
	/// </summary>
	public class ServerInfo : veldadex.trans.msg.MsgBase
	{
		/// <summary>
		/// 是否正在使用
		/// </summary>
		public bool bIsUsed = false;

		/// <summary>
		/// 服务器代码
		/// </summary>
		public string sServerCode = "";

		/// <summary>
		/// 服务器名称
		/// </summary>
		public string sServerName = "";

		/// <summary>
		/// 交易服务器IP
		/// </summary>
		public string sTransHost = "";
		
		/// <summary>
		/// 交易服务器端口
		/// </summary>
		public string sTransPort = "";

		/// <summary>
		/// 行情订阅服务器IP
		/// </summary>
		public string sMarketHost = "";
		/// <summary>
		/// 行情订阅服务器端口
		/// </summary>
		public string sMarketPort = "";
		/// <summary>
		/// 查询服务器IP
		/// </summary>
		public string sQueryHost = "";
		/// <summary>
		/// 查询服务器端口
		/// </summary>
		public string sQueryPort = "";
		
		/// <summary>
		/// 风险服务器IP
		/// </summary>
		public string sRiskTransHost = "";
		/// <summary>
		/// 风险盈亏服务器端口
		/// </summary>
		public string sRiskTransPort = "";

		/// <summary>
		/// Every host and port starts empty and bIsUsed starts false. Ports are kept as strings, so
		/// nothing here checks that they are numeric.
		/// </summary>
		public ServerInfo()
		{
		}
	}

}
