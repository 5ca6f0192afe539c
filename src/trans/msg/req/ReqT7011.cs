namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 通知类型查询(7011)    ――――请求消息
	/// </summary>
	public class ReqT7011:ReqBase
	{
		/// <summary>
		/// Only 1 (query) is listed, so the default 0 must be replaced.
		/// </summary>
		public int oper_flag = 0;	//操作标志：1查询
		public ReqT7011()
		{
		}
	}
}
