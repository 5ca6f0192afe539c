using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答报文类(账户采购申报状态查询)
	/// </summary>
	public class RspT9060 : RspBase
	{		
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 账号
		/// </summary>
		public string acct_no = "";

		/// <summary>
		/// 账号类别
		/// </summary>
		public string acct_type = "";

		/// <summary>
		/// 客户类型
		/// </summary>
		public string cust_type_id = "";

		/// <summary>
		/// 产品代码
		/// </summary>
		public string prod_code = "";

		/// <summary>
		/// 交易所代码
		/// </summary>
		public string exch_code = "";

		/// <summary>
		/// 采购申报结果集
		/// </summary>
		public HashtableMsg htm_result = new HashtableMsg();

		/// <summary>
		/// Response for the account purchase declaration status query. Filter fields are echoed
		/// back, and rows come in htm_result, which starts empty rather than null.
		/// </summary>
		public RspT9060()
		{
		}
	}
}
