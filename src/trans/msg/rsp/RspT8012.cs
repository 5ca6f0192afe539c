namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(取消交易账号口令修改) 的摘要说明。
	/// </summary>
	public class RspT8012 : RspBase
	{

		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// Only oper_flag is carried; it starts at 0 on a new instance.
		/// </summary>
		public RspT8012()
		{
		}
	}
}
