using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类(分支机构设置-资料维护第二部分)
	/// </summary>
	public class ReqT9012 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 分支机构代码
		/// </summary>
		public string branch_id = "";

		/// <summary>
		/// 分支机构名称
		/// </summary>
		public string branch_name = "";

		/// <summary>
		/// 分支级别
		/// </summary>
		public string branch_level = "";

		/// <summary>
		/// 父分支机构代码
		/// </summary>
		public string parent_branch_id = "";

		/// <summary>
		/// 最大授信额度
		/// </summary>
		public string upper_limit = "";

		/// <summary>
		/// 地址
		/// </summary>
		public string address = "";

		/// <summary>
		/// 法人代表
		/// </summary>
		public string header = "";

		/// <summary>
		/// 业务连络人
		/// </summary>
		public string deputy_name = "";

		/// <summary>
		/// 证件类型
		/// </summary>
		public string deputy_cert_type = "";

		/// <summary>
		/// 证件号码
		/// </summary>
		public string deputy_cert_num = "";

		/// <summary>
		/// 联系人
		/// </summary>
		public string contacter = "";

		/// <summary>
		/// 电话
		/// </summary>
		public string phone = "";

		/// <summary>
		/// 备注
		/// </summary>
		public string memo = "";
		/// <summary>
		/// 菜单信息
		/// </summary>
		public ArrayListMsg alm_menu_info = new ArrayListMsg();

		/// <summary>
		/// 功能权限信息
		/// </summary>
		public ArrayListMsg alm_branch_spec_right = new ArrayListMsg();

		/// <summary>
		/// Request for branch maintenance, second part. upper_limit is a string, and the menu and
		/// right lists start empty rather than null, so they can be filled without a null check.
		/// </summary>
		public ReqT9012()
		{			
		}
	}
}
