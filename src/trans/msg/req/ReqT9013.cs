namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 交易所参数维护(9013)	――――请求消息
	/// </summary>
	public class ReqT9013:ReqBase
	{
		/// <summary>
		/// The default 0 matches neither 1 (query) nor 2 (modify), so set it before sending.
		/// </summary>
		public int oper_flag = 0;		//操作标志：1查询交易所名称，2修改交易所名称
		public string branch_id = "";	//交易所编码
		
		public ReqT9013()
		{
		}
	}
}
