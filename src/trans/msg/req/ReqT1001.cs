/*
 * Holds only oper_flag, which stays zero until the caller sets it.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT1001 : ReqBase
	{
		public int oper_flag = 0;

	}
}
