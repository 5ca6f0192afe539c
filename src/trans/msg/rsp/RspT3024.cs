/*
 * Response for T3024 adding a customer withdrawal record, with only an oper_flag int.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T3024:客户出金流水添加
	/// </summary> 
	public class RspT3024 : RspBase
	{
		public int				oper_flag 				= 0;

	}
}
