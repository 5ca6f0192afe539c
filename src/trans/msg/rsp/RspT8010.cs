/*
 * htm_branch_teller_info comes back as column names followed by rows; the six strings are set from
 * reply fields of the same names.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT8010 : RspBase
	{
		public HashtableMsg htm_branch_teller_info = new HashtableMsg();
		public string teller_id = "";
		public string teller_name = "";
		public string branch_id = "";
		public string branch_name = "";
		public string parent_branch_id = "";
		public string branch_level = "";

	}
}
