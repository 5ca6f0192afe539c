namespace veldadex.trans.msg.req
{
	using System;
	using veldadex.trans;

	/// <summary>
	/// Request(客户/客户类型与费率比照) 的摘要说明。
	/// </summary>
	public class ReqT2027 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// alm_acct_no_list	Array	交易账号列表 信息 （详见数据结构）
		/// </summary>
		public ArrayListMsg alm_acct_no_list = new ArrayListMsg() ;

		/// <summary>
		/// alm_cust_type_list	Array	客户类型列表 信息 （详见数据结构）
		/// </summary>
		public ArrayListMsg alm_cust_type_list = new ArrayListMsg() ;


		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT2027()
		{
		}
	}
}
