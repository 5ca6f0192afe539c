/*
 * When acct_no is non-empty, Handler returns only the list rows whose acct_no column equals it.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT2012 : ReqBase
	{
		public int oper_flag = 0;
		public string acct_no = "";

	}
}
