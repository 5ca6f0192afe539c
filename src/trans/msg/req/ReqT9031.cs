namespace veldadex.trans.msg.req
{
// brief 开户状态检查(9031)

	public class ReqT9031 : ReqBase
	{
		public int oper_flag = 0;		//查询方式 1:有历史数据 2:无历史数据	
		public string acct_no = "";		//资金账户
		public string acct_type = "";	//资金账户类型
		public string cust_type_id = "";//资金账户类型代码
		public string prod_code = "";	//绑定产品代码
		/// <summary>
		/// The start date applies to mode 1, where historical data exists.
		/// </summary>
		public string max_date = "";	//历史数据起始日期
    }
}
