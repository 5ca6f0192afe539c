namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(提货申请单取消) 的摘要说明。
	/// </summary>
	public class RspT8013 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// Only oper_flag is carried; it starts at 0 on a new instance.
		/// </summary>
		public RspT8013()
		{
		}
	}
}
