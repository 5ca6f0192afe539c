/*
 * In Handler, acct_no filters the list rows, and begin_date and end_date bound each row's
 * exch_date, with both ends included.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT3069 : ReqBase
	{
		public int oper_flag = 0;
		public string acct_no = "";
		public string instid = "";
		public string gene_type = "";
		public string order_status_set = "";
		public string begin_date = "";
		public string end_date = "";

	}
}
