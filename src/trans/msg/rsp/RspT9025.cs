/*
 * htm_result is written as column names followed by rows; the nine strings, b_fare_model_id and
 * m_fare_model_id among them, are set from reply fields of the same names.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT9025 : RspBase
	{
		public HashtableMsg htm_result = new HashtableMsg();
		public string grade_id = "";
		public string grade_name = "";
		public string grade_desc = "";
		public string bank_no = "";
		public string branch_id = "";
		public string sub_can_use = "";
		public string is_fast = "";
		public string b_fare_model_id = "";
		public string m_fare_model_id = "";

	}
}
