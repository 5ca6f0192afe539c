/*
 * htm_code_list arrives as column names followed by rows, or as empty text when no row matched.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT1007 : RspBase
	{
		public HashtableMsg htm_code_list = new HashtableMsg();
		public string city_code = "";
		public string city_name = "";

	}
}
