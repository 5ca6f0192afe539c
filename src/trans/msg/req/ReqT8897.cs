/*
 * A non-empty branch_id makes Handler return only the rows with that branch_id.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT8897 : ReqBase
	{
		public int oper_flag = 0;
		public string branch_id = "";

	}
}
