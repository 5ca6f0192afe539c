/*
 * Batch operator request 8012: single operator fields plus three ArrayListMsg lists for menus,
 * customer types and rights, each created empty so callers can add items directly.
 */
using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 批量维护操作员(8012)	――――请求消息
	/// </summary>
	public class ReqT8012:ReqBase
	{
		public int oper_flag = 0;			//操作标志：1增加
		public string teller_id = "";		//操作员编码
		public string teller_name = "";		//操作员姓名
		public string teller_pwd = "";		//密码
		public string branch_id= "";			//所属支行
		public ArrayListMsg alm_menu_info= new ArrayListMsg();			//菜单编码关联menu_id
		public ArrayListMsg alm_custtype_list= new ArrayListMsg();			//客户类型
		public ArrayListMsg alm_rightinfo_list= new ArrayListMsg();	
		
		public ReqT8012()
		{
		}
	}
}
