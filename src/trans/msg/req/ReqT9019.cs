using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 查询转盘交易流水
	/// </summary>
	public class ReqT9019:ReqBase
	{
		/// <summary>
		///操作标志 0:登录  1:退出 2:取消登录 3：修改密码 4：查询状态
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// 终端类型
		/// </summary>
		public string term_type="";
		/// <summary>
		/// 用户类型
		/// </summary>
		public string user_type="";
		/// <summary>
		/// 用户ID
		/// </summary>
		public string user_id="";
		/// <summary>
		/// 交易所代码
		/// </summary>
		public string exch_code="";
		/// <summary>
		/// 开始交易时间
		/// </summary>
		public string s_exch_date="";
		/// <summary>
		/// 结束交易时间
		/// </summary>
		public string e_exch_date="";
		
		/// <summary>
		/// The date range is sent as text, exactly as given.
		/// </summary>
		public ReqT9019(){}
	}
}
