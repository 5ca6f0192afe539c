using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 查询当日废单(花生油)(5010)    ――――请求消息
	/// </summary>
	public class ReqT5010:ReqBase
	{
		public int oper_flag = 0;		//操作标志：1查询，2修改
		/// <summary>
		/// Same shape as ReqT5032, except that the contract field is named sheet_no.
		/// </summary>
		public string sheet_no = "";		//融资合同编码
		public string cust_id = "";		//客户编码
		public string start_date = "";		//开始日期
		public string end_date = "";		//结束日期
		
		public ReqT5010()
		{
		}
	}
}
