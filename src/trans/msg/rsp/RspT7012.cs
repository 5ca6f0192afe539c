namespace veldadex.trans.msg.rsp
{
	/// <summary>
	///	Response(分中心用户口令取消变更) 的摘要说明。
	/// </summary>
	public class RspT7012 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// Only oper_flag is carried; it starts at 0 on a new instance.
		/// </summary>
		public RspT7012()
		{
		}
	}
}
