namespace veldadex.trans.msg.req
{
	public class ReqT8031 : ReqBase
	{
		public int oper_flag = 0;
		public string bulletin_id = "";

	}
}
