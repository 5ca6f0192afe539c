/*
 * Declares response messages that map reply fields to public members, all with empty or zero
 * defaults. Most pair scalar fields with a HashtableMsg or ArrayListMsg for the larger result set.
 * RspT4071 has only strings, amounts included.
 */
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.msg.rsp
{
	public class RspT9085 : RspBase
	{
		public int oper_flag = 0;	
		public string prod_code = "";	
		public string prod_name = "";	
		public string fare_type_id = "";	
		public string fare_type_desc = "";	
		public string fare_mode = "";	
		public string fare_mode_name = "";	
		public string fare_value = "";
		public string contain = "";	
		public HashtableMsg htm_acct_fare_info = new HashtableMsg();
	}
	
	public class RspT9063 : RspBase
	{
		public int oper_flag = 0;	
		public string acct_no = "";	
		public string acct_type = "";	
		public string cust_type_id = "";	
		public string trans_channel = "";
		public HashtableMsg htm_result = new HashtableMsg();
	}
	
	public class RspT9052 : RspBase
	{
		public int oper_flag = 0;	
		public string acct_no = "";
		public string acct_type = "";
		public string cust_type_id = "";	
		public string check_flag = "";
		public HashtableMsg htm_result = new HashtableMsg();
	}
	
	public class RspT9030 : RspBase
	{
		public int oper_flag = 0;	
		public string para_id = "";	
		public string para_type = "";	
		public string para_desc = "";
		public string para_value = "";	
		public HashtableMsg htm_para_info = new HashtableMsg();
	}
	
	public class RspT4071 : RspBase
	{
		public int oper_flag = 0;	
		public string acct_no = "";	
		public string cust_abbr = "";	
		public string prod_code = "";	
		/// <summary>
		/// Position and amount values are strings here, so readers must convert them before doing
		/// any arithmetic.
		/// </summary>
		public string remain_long = "";	
		public string remain_short = "";	
		public string cov_exch_fare = "";	
		public string cov_surplus = "";	
		public string can_use_bal = "";
	}

	/// <summary>
	/// Returns the account's is_verify value along with lists of branch information and questions.
	/// </summary>
	public class RspT2999 : RspBase
	{
		public int oper_flag = 0;
		public string acct_no = "";
		public string is_verify = "";
		public ArrayListMsg alm_branch_info = new ArrayListMsg();
		public ArrayListMsg alm_question = new ArrayListMsg();
	}
	
	/// <summary>
	/// Adds no members of its own, so it has exactly the fields of RspBase.
	/// </summary>
	public class RspQueryBase : RspBase
	{
	}
}
