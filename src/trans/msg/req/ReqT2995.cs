namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(个人客户改指定证券公司) 的摘要说明。
	/// </summary>
	public class ReqT2995 : ReqBase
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
		/// question1	2个字符	密码提示问题1
		/// </summary>
		public string question1 = "" ;

		/// <summary>
		/// answer1	20个字符	密码提示问题1答案
		/// </summary>
		public string answer1 = "" ;

		/// <summary>
		/// question2	2个字符	密码提示问题2
		/// </summary>
		public string question2 = "" ;

		/// <summary>
		/// answer2	20个字符	密码提示问题2答案
		/// </summary>
		public string answer2 = "" ;

		/// <summary>
		/// new_branch_id	2个字符	要转入的营业部编号
		/// </summary>
		public string new_branch_id = "" ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT2995()
		{
		}
	}
}
