/*
 * htm_branch_info arrives as column names followed by rows; the branch fields are filled from
 * reply fields of the same names.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT9010 : RspBase
	{
		public HashtableMsg htm_branch_info = new HashtableMsg();
		public string branch_id = "";
		public string branch_name = "";
		public string branch_level = "";
		public string parent_branch_id = "";

	}
}
