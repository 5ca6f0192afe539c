namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 当日已废弃合同查询(5032)	――――请求消息
	/// </summary>
	public class ReqT5032:ReqBase
	{
		public int oper_flag = 0;		//操作标志：1查询
		public string sheet_c_no = "";		//合同编码
		public string cust_id = "";		//客户编码
		/// <summary>
		/// Dates are plain strings, so their format comes from the caller.
		/// </summary>
		public string start_date = "";		//开始日期
		public string end_date = "";		//结束日期
		
		public ReqT5032()
		{
		}		
	}
}
