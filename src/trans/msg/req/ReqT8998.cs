namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Request(撮合资料查询) 的摘要说明。
	/// </summary>
	public class ReqT8998 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// acct_no	20个字符	交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// match_no	20个字符	撮合编号
		/// </summary>
		public string match_no = "" ;

		/// <summary>
		/// oper_flag starts at 0, and acct_no and match_no start empty until the caller sets them.
		/// </summary>
		public ReqT8998(){}
	}
}
