namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交易品种行情列表查询(1002)
	/// </summary>
	public class RspT1002 : RspBase
	{
		public int oper_flag = 0;					//暂时用不着

		public string market_id = "";				//市场类型
		public string variety_id = "";				//交易品种

		public string prod_code = "";				//交易合约代码
		public string prod_name = "";				//交易合约名称
		public string variety_type = "";			//交易品种类型
		/// <summary>
		/// Prices and units are doubles, so compare limits and tick steps with a tolerance rather
		/// than with exact equality.
		/// </summary>
		public double tick = 0;						//变动价位
		public double upper_limit_value = 0;		//最大看涨价格(兼容综合理财)
		public double lower_limit_value = 0;		//最大看跌价格(兼容综合理财)
		public string active_flag = "";				//是否接收
		public string exch_unit = "";				//计量单位(兼容综合理财)
		public double measure_unit = 0;				//计量单位数量(兼容综合理财)
		public HashtableMsg htm_prod_code = new HashtableMsg();	//交易合约列表
	}
}
