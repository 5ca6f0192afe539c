namespace veldadex.trans.msg.req
{
	using veldadex.trans;

	/// <summary>
	/// Request(客户转合约经纪业务总部版) 的摘要说明。
	/// </summary>
	public class ReqT2994 : ReqBase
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
		/// 构造函数
		/// </summary>
		public ReqT2994()
		{
		}
	}
}
