/*
 * Response for the delivery-warehouse query: oper_flag 1 asks for variety delivery details, 2 for
 * warehouse information, and htm_stor_info, which starts as an empty HashtableMsg, carries the
 * warehouse results.
 */
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交割库信息查询(1006)	――――响应消息
	/// </summary>
	public class RspT1006:RspBase
	{
		public int oper_flag = 0;	//操作标志：1查某仓库关联品种交割信息，2查询仓库信息
		public string stor_id = "";	//仓库编码
		public string stor_name = "";	//交割库名称
		public string addr = "";	//交割库地址
		public string tel = "";	//交割库联系方式
		public string fax = "";
		public string link_man = "";
		public string zip_code = "";
		public string use_variety_type = "";
		public string is_take = "";
		public string city_code = "";
		public HashtableMsg htm_stor_info = new HashtableMsg();	//2仓库
		
		public RspT1006()
		{
		}
	}
}
