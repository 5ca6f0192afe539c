namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 券商贵金属投资趋势图片信息推送(8030)

	/// </summary>
	public class ReqT8030 : ReqBase
	{
		/// <summary>
		/// The default of 0 matches neither query nor publish, so set the flag before sending.
		/// </summary>
		public int oper_flag = 0;					//操作类型1、查询2、发布(盘后发送)

		public string seq_no  = "";				    //*趋势图编号
		public string title = "";				    //*标题
		public string s_exch_date  = "";			//起始日期
		public string e_exch_date  = "";			//结束日期
    }
}
