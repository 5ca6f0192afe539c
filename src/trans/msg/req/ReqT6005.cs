/*
 * Handler uses report_id to pick fNNNN_<report_id>.txt, but only when query_id is empty.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT6005 : ReqBase
	{
		public int oper_flag = 0;
		public string report_id = "";

	}
}
