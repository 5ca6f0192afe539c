namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(普通合同开户信息修改) 的摘要说明。
	/// </summary>
	public class ReqT8999 : ReqBase
	{
		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0;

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
		/// cert_type_id	10个字符	证件类型
		/// </summary>
		public string cert_type_id = "" ;

		/// <summary>
		/// cert_num	20个字符	证件号码
		/// </summary>
		public string cert_num = "" ;

		/// <summary>
		/// cust_name	60个字符	客户名称
		/// </summary>
		public string cust_name = "" ;

		/// <summary>
		/// addr	60个字符	客户联系地址
		/// </summary>
		public string addr = "" ;

		/// <summary>
		/// zip_code	10个字符	邮编
		/// </summary>
		public string zip_code = "" ;


		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT8999()
		{
		}
	}
}
