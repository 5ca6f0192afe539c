/*
 * Handler writes alm_match_info as rows, and a one-column list as bare values.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT8998 : RspBase
	{
		public ArrayListMsg alm_match_info = new ArrayListMsg();

	}
}
