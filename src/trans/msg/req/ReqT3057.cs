namespace veldadex.trans.msg.req
{
	public class ReqT3057 : ReqBase
	{
		public int oper_flag = 0;

	}
}
