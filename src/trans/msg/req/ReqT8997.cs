using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 账户删除
	/// </summary>
	public class ReqT8997:ReqBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// Both numbers are sent as text; "" means the value was not given.
		/// </summary>
		public string acct_no="";
		public string match_no="";
		/// <summary>
		/// 该交易为内部交易，可以用于系统交易或清算系统交易，不面向客户(用于平仓)
		/// </summary>
		public ReqT8997(){}
		
	}
}
