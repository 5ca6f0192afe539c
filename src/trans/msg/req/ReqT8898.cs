using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 根据条件查询账户成交查询
	/// </summary>
	public class ReqT8898:ReqBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;

		/// <summary>
		/// Any field left as "" is sent empty.
		/// </summary>
		public string branch_id="";//网点代码
		public string match_no="";//成交号
		public string acct_no="";//账户号

		public ReqT8898(){}

		
	}
}
