/*
 * balance is a plain field, and alm_flow is a list that Handler writes as rows.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT3999 : RspBase
	{
		public string balance = "";
		public ArrayListMsg alm_flow = new ArrayListMsg();

	}
}
