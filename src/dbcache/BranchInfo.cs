/*
 * Plain data record for one branch: its ID, name, level and parent branch ID, all strings
 * defaulting to empty.
 */
using veldadex.trans;
using veldadex.broadcast;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.dbcache
{
	public class BranchInfo
	{
		public string branch_id 				= "";
		public string branch_name 				= "";
		public string branch_level 				= "";
		public string father_branch_id 			= "";
	}
}
