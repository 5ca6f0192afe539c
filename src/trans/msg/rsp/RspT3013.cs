/*
 * Response for T3013 fund rebate, adding only an oper_flag int to RspBase.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T3013:资金返佣
	/// </summary> 
	public class RspT3013 : RspBase
	{
		public int				oper_flag 				= 0;

	}
}
