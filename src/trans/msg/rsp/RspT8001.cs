namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(会员登录) 的摘要说明。
	/// </summary>
	public class RspT8001 : RspBase
	{

		/// <summary>
		/// oper_flag	2个字符		操作标志位(详见数据结构)
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// check_code	20个字符	是 会员验证码
		/// </summary>
		public string check_code = "" ;

		/// <summary>
		/// member_id	20个字符	是  会员代码
		/// </summary>
		public string member_id = "" ;

		/// <summary>
		/// member_name	60个字符	是  会员名称
		/// </summary>
		public string member_name = "" ;

		/// <summary>
		/// branch_id	2个字符		是 营业部编号
		/// </summary>
		public string branch_id = "" ;

		/// <summary>
		/// branch_name	60个字符	是 营业部名称
		/// </summary>
		public string branch_name = "" ;

		/// <summary>
		/// acct_type	20个字符	是  账户类型
		/// </summary>
		public string acct_type = "" ;

		/// <summary>
		/// user_id	20个字符	是  柜员代码
		/// </summary>
		public string user_id = "" ;

		/// <summary>
		/// user_name	60个字符	是  柜员名称
		/// </summary>
		public string user_name = "" ;

		/// <summary>
		/// sys_date	10个字符	是 系统日期
		/// </summary>
		public string sys_date = "" ;

		/// <summary>
		/// exch_date	10个字符	是 交收日期
		/// </summary>
		public string exch_date = "" ;

		/// <summary>
		/// exch_time	9个字符		是 交收时间
		/// </summary>
		public string exch_time = "" ;
		/// <summary>
		/// last_exch_date	20个字符	是  上一交收日期
		/// </summary>
		public string last_exch_date = "" ;
		/// <summary>
		/// version	20个字符		是 系统版本号
		/// </summary>
		public string version = "" ;
		/// <summary>
		/// m_sys_stat	20个字符	是  主系统状态
		/// </summary>
		public string m_sys_stat = "" ;
		/// <summary>
		/// b_sys_stat	20个字符	是  备份系统状态
		/// </summary>
		public string b_sys_stat = "" ;
		/// <summary>
		/// first_login	20个字符		是 初次登陆
		/// </summary>
		public string first_login = "" ;
		/// <summary>
		/// need_change_pwd	20个字符	是 需修改登录口令
		/// </summary>
		public string need_change_pwd = "" ;
		/// <summary>
		/// last_login_date	20个字符	是  上次登录日期
		/// </summary>
		public string last_login_date = "" ;
		/// <summary>
		/// last_login_time	20个字符	是  上次登录时间
		/// </summary>
		public string last_login_time = "" ;
		/// <summary>
		/// last_lan_ip	20个字符		是 上次内网登录IP
		/// </summary>
		public string last_lan_ip = "" ;
		/// <summary>
		/// last_www_ip	20个字符		是 上次外网登录IP
		/// </summary>
		public string last_www_ip = "" ;
		/// <summary>
		/// exist_login	20个字符		是 存在登录
		/// </summary>
		public string exist_login = "" ;
		/// <summary>
		/// no_affirm_rpt_num	2个字符		是 未确认成交回报数量
		/// </summary>
		public int no_affirm_rpt_num = 0 ;

		/// <summary>
		/// comp_stat	20个字符	是  合规状态
		/// </summary>
		public string comp_stat = "" ;

		/// <summary>
		/// alm_menu_info	Array	是 菜单信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_menu_info = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_cust_type_code	Array	是 客户分类码表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_cust_type_id = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_take_man_list	Array	是 提货人信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_take_man_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_role_list	Array	是 角色信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_role_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_code_table_list	Array	是 码表信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_code_table_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_prod_code_list	Array	是 品种码表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_prod_code_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_variety_list	Array	是 品种列表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_variety_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_city_code_list	Array	是 城市信息列表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_city_code_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_fare_type_list	Array	是 交易手续费类型 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_fare_type_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_query_list	Array	是 自选查询列表 信息（详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_query_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_report_list	Array	是 自选报表列表 信息（详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_report_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_noread_bulletin_list	Array	是 未读公告列表 信息（详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_noread_bulletin_list = new veldadex.trans.msg.ArrayListMsg() ;


		/// <summary>
		/// Every field has a default. Strings start empty, and oper_flag and no_affirm_rpt_num
		/// start at 0. Each alm_ member is its own empty ArrayListMsg, so no member is null and a
		/// list reads as zero entries until filled. Dates, times, IP addresses and flags such as
		/// first_login, need_change_pwd and exist_login are kept as strings, not as DateTime or
		/// bool. Any check on them is therefore a text comparison, and a default value is the empty
		/// string. The customer type list is the field alm_cust_type_id.
		/// </summary>
		public RspT8001()
		{
		}
	}
}
