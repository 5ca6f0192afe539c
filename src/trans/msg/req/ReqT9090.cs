using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 添加利息分成设置
	/// </summary>
	public class ReqT9090:ReqBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// 网点代码
		/// </summary>
		public string branch_id="";
		/// <summary>
		/// 受益人账号
		/// </summary>
		public string benefit_acct_no="";
		/// <summary>
		/// 账户服务选择表
		/// </summary>
		public  ArrayListMsg alm_acct_fare_info=new ArrayListMsg();
		/// <summary>
		/// alm_acct_fare_info starts empty; fill it before sending.
		/// </summary>
		public ReqT9090(){}
	}
}
