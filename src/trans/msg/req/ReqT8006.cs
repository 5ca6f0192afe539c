/*
 * Holds seven string fields, all empty by default, and an oper_flag of zero; none of them is a
 * Handler filter key.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT8006 : ReqBase
	{
		public int oper_flag = 0;
		public string user_id_type = "";
		public string user_id = "";
		public string user_pwd = "";
		public string net_agent = "";
		public string user_type = "";
		public string login_ip = "";
		public string net_envionment = "";

	}
}
