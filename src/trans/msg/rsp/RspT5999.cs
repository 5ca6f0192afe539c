/*
 * History trade flow response; alm_flow holds the returned rows and starts empty.
 */
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 历史交易流水查询(5999)	――――响应消息
	/// </summary>
	public class RspT5999:RspBase
	{
		public int oper_flag = 0;
		public ArrayListMsg alm_flow = new ArrayListMsg();
		public RspT5999()
		{
		}

	}
}
