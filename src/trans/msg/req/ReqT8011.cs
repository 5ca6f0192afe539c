namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(操作员权限详细资料维护)
	/// </summary>
	public class ReqT8011 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 操作员代码
		/// </summary>
		public string teller_id = "";

		/// <summary>
		/// 分支机构代码
		/// </summary>
		public string branch_id = "";
		/// <summary>
		/// Request for operator right maintenance, keyed by teller and branch.
		/// </summary>
		public ReqT8011()
		{		
		}
	}
}
