namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(开户资料查询) 的摘要说明。
	/// </summary>
	public class RspT3064 : RspBase
	{

		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// alm_result	Array	应答跟随报文 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_result = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_result is created here as an empty list, so it is never null on a new instance.
		/// </summary>
		public RspT3064()
		{
		}
	}
}
