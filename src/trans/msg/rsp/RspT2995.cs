/*
 * Handler fills alm_branch_info from the data file's list of the same name.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT2995 : RspBase
	{
		public ArrayListMsg alm_branch_info = new ArrayListMsg();

	}
}
