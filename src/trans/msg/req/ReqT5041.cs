/*
 * Handler filters rows by branch_id when it is non-empty, and only echoes the other fields back.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT5041 : ReqBase
	{
		public int oper_flag = 0;
		public string branch_id = "";
		public string is_search_usefull = "";
		public string search_num = "";

	}
}
