/*
 * Response fields carrying a report template file and its local version.
 */
namespace veldadex.trans.msg.rsp
{
	public class  RspT6006 : RspBase
	{
		public int oper_flag = 0;										//查询方式

		public string s_rdlc_ver = "";									//本地模板版本号
		public string rdlc_file = "";									//报表模板文件
	}
}
