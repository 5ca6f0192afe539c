using System.Collections;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// RspT9013 营业部客户分类维护列表
	/// </summary>
	public class RspT9013 : RspBase
	{

		/// <summary>
		/// oper_flag	2个字符	否 操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// branch_id	10个字符	否 营业部编号
		/// </summary>
		public string branch_id = "" ;

		/// <summary>
		/// branch_name	60个字符	否 营业部名称
		/// </summary>
		public string branch_name = "" ;

		/// <summary>
		/// branch_level	2个字符	是 机构级别
		/// </summary>
		public string branch_level = "" ;

		/// <summary>
		/// parent_branch_id	2个字符	是 上级管理机构
		/// </summary>
		public string parent_branch_id = "" ;

		/// <summary>
		/// cust_type_id	2个字符	是 客户类型编码
		/// </summary>
		public string cust_type_id = "" ;

		/// <summary>
		/// cust_type_name	10个字符	客户类型名称
		/// </summary>
		public string cust_type_name = "" ;

		/// <summary>
		/// htm_branch_cust_type Hashtable 机构客户类型信息 （详见数据结构）
		/// </summary>
		public HashtableMsg htm_branch_cust_type = new HashtableMsg() ;

		/// <summary>
		/// Strings start empty, oper_flag at 0, and htm_branch_cust_type as an empty table, so a
		/// new instance has no null fields. branch_id is held as text.
		/// </summary>
		public RspT9013()
		{
		}
	}
}
