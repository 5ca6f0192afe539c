namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 单个科目信息维护(9061)	――――响应消息
	/// </summary>
	public class RspT9061:RspBase
	{
		/// <summary>
		/// Starts at 0, which matches neither 1 (add) nor 2 (modify).
		/// </summary>
		public int oper_flag = 0;	//操作代码：1--增加,2--修改
		public string acct_no = "";	//科目代码
		public string acct_type = "";	//科目类型
		public string cust_type_id = "";	//客户类型
		public string prod_code = "";	//品种代码
		public string exch_code = "";	//交易所编码
		public string teller_pay = "";	//代客是否可以付款
		public string self_pay = "";	//客户可否付款
		/// <summary>
		/// Starts empty, not null.
		/// </summary>
		public HashtableMsg htm_result = new HashtableMsg();	//返回结果集（增加 或 修改）
		
		public RspT9061()
		{
		}
	}
}
