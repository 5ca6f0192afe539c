/*
 * Handler answers from fNNNN_<query_id>.txt when that file exists, and otherwise from fNNNN.txt.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT6001 : ReqBase
	{
		public int oper_flag = 0;
		public string query_id = "";

	}
}
