/*
 * Response for T2023 password setting, adding only an oper_flag int to RspBase.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T2023:密码设定
	/// </summary> 
	public class RspT2023 : RspBase
	{
		public int				oper_flag 				= 0;

	}
}
