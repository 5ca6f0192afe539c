/*
 * Unlike branch_id, bank_no is not one of Handler's row-filter keys.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT9010 : ReqBase
	{
		public int oper_flag = 0;
		public string bank_no = "";

	}
}
