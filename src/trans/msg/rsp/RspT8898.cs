using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	///信息同步信息查询(8898)
	/// </summary>
	public class RspT8898 : RspBase
	{
		public int oper_flag = 0;                   //操作方式
		/// <summary>
		/// The returned information arrives as a list rather than as single fields.
		/// </summary>
		public ArrayListMsg alm_match_info = new ArrayListMsg(); //返回信息
	}
}
