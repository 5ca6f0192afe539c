namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 科目信息查询(9050)	――――响应消息
	/// </summary>
	public class RspT9050:RspBase
	{
		/// <summary>
		/// Starts at 0, which matches none of the listed codes.
		/// </summary>
		public int oper_flag = 0;	//操作代码：1--增加,2--修改
		public string acct_no = "";	//科目代码
		public string acct_type = "";	//科目类型
		public string cust_type_id = "";	//客户类型
		/// <summary>
		/// Uses "1" or "2", not a boolean.
		/// </summary>
		public string self_login = "";	//客户可否登录:1--可以，2--不可以
		public string m_date = "";	//维护日期
		public HashtableMsg htm_result = new HashtableMsg();	//返回结果集
		
		public RspT9050()
		{
		}
	}
}
