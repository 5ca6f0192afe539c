namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(现金流水查询T8) 的摘要说明。
	/// </summary>
	public class ReqT3039 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// exch_date	8个字符	交收资金日期
		/// </summary>
		public string exch_date = "" ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT3039()
		{
		}
	}
}
