/*
 * Handler filters rows by sheet_no and cust_id and keeps only rows whose exch_date lies from
 * start_date to end_date.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT5103 : ReqBase
	{
		public int oper_flag = 0;
		public string sheet_no = "";
		public string cust_id = "";
		public string start_date = "";
		public string end_date = "";

	}
}
