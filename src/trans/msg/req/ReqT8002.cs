/*
 * Holds oper_flag, user_id and user_type; Handler does not filter rows by user_id.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT8002 : ReqBase
	{
		public int oper_flag = 0;
		public string user_id = "";
		public string user_type = "";

	}
}
