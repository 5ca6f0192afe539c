namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Request(按操作员分配客户费率) 的摘要说明。
	/// </summary>
	public class ReqT9080 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// Only oper_flag is carried; it starts at 0 until set.
		/// </summary>
		public ReqT9080()
		{
		}
	}
}
