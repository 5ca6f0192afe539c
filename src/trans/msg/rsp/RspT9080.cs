/*
 * htm_fare_tree comes back as a list of column names, then the rows.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT9080 : RspBase
	{
		public HashtableMsg htm_fare_tree = new HashtableMsg();
		public string fare_model_id = "";
		public string fare_model_name = "";
		public string fare_model_type = "";

	}
}
