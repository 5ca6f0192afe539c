/*
 * Holds only oper_flag, which is zero until set; Handler echoes it back into the reply.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT9025 : ReqBase
	{
		public int oper_flag = 0;

	}
}
