using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 根据指定的类型查询或设置专户信息
	/// </summary>
	public class RspT9034:RspBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// 账户类型：A:b账户 B:m账户
		/// </summary>
		public string acct_type="";

		/// <summary>
		/// 客户类型
		/// </summary>
		public string cust_type_id="";
		/// <summary>
		/// 保证金
		/// </summary>
		public string base_fund="";

		/// <summary>
		/// 解析以Hashtable形式存放的返回数据
		/// </summary>
		public HashtableMsg htm_result=new HashtableMsg();
	
		/// <summary>
		/// The fields start as 0, "" or an empty list, so an unset field never reads as null.
		/// </summary>
		public RspT9034(){}

	}
}
