namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// P4001	　客户订单申请　――――响应消息
	/// </summary>
	public class RspP4001 : RspBase
	{
		/// <summary>
		/// Defaults to 1, where the other messages start at 0.
		/// </summary>
		public int oper_flag = 1;
		public string client_serial_no = "";
		public string local_order_no = "";
		
		public RspP4001()
		{
		}
	}
}
