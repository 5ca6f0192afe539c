namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(账户发起锁定))
	/// </summary>
	public class ReqT2040 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;
		/// <summary>
		/// 账号
		/// </summary>
		public string acct_no = "";

		/// <summary>
		/// Request to lock an account, identified only by its account number.
		/// </summary>
		public ReqT2040()
		{			
		}
	}
}
