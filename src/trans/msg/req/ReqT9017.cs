/*
 * Holds only oper_flag, an int that is zero by default.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT9017 : ReqBase
	{
		public int oper_flag = 0;

	}
}
