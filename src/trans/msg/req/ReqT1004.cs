/*
 * Holds only oper_flag, which defaults to zero until a caller assigns it.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT1004 : ReqBase
	{
		public int oper_flag = 0;

	}
}
