/*
 * Handler keeps the rows whose title contains title and whose pubdate falls from s_exch_date to
 * e_exch_date.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT8031 : ReqBase
	{
		public int oper_flag = 0;
		public string bulletin_id = "";
		public string title = "";				    //标题
		public string s_exch_date  = "";			//起始日期
		public string e_exch_date  = "";			//结束日期

	}
}
