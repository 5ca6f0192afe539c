using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 批量设置内部账户开户夜查询
	/// </summary>
	public class ReqT3015:ReqBase
	{
		public int oper_flag=0;
		public string acct_type="";
		/// <summary>
		/// 网点代码
		/// </summary>
		public string branch_id=""		;
		/// <summary>
		/// 客户类型
		/// </summary>
		public string cust_type_id="";
		/// <summary>
		/// 客户代码
		/// </summary>
		public string cust_id="";
		/// <summary>
		/// 账户号
		/// </summary>
		public string acct_no="";
		/// <summary>
		/// 内部账户列表
		/// </summary>
		public ArrayListMsg alm_inte_acct_no=new ArrayListMsg();
		/// <summary>
		/// alm_inte_acct_no starts empty; add the account numbers before sending.
		/// </summary>
		public ReqT3015(){}
	}
}
