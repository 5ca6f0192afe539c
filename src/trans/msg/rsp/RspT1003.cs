/*
 * Handler builds this class for code 1003 and writes htm_fare_type as column names followed by
 * rows.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT1003 : RspBase
	{
		public HashtableMsg htm_fare_type = new HashtableMsg();
		public string fare_type_id = "";
		public string fare_kind = "";
		public string fare_type_desc = "";

	}
}
