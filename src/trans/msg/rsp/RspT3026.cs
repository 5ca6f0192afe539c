namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 预算查询(T3026)
	/// </summary>
	public class RspT3026 : RspBase
	{
		public int oper_flag = 0;								//	操作方式
		/// <summary>
		/// The budget query results arrive as a list rather than as single fields.
		/// </summary>
		public ArrayListMsg alm_result = new ArrayListMsg();	//	预算查询结果
	}

}
