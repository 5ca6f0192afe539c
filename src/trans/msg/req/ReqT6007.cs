/*
 * Handler sends back the lists named in alm_ds_list as column names followed by rows.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT6007 : ReqBase
	{
		public int oper_flag = 0;
		public ArrayListMsg alm_ds_list = new ArrayListMsg();

	}
}
