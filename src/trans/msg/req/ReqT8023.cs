/*
 * Request 8023 that carries only an operation flag and a branch id.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 用于交易商从银行获取最新的分红记录信息(8023)	――――请求消息
	/// </summary>
	public class ReqT8023:ReqBase
	{
		public int oper_flag = 0;
		public string branch_id = "";
		public ReqT8023()
		{
		}
	}
}
