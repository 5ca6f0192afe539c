using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 批量接收客户风险度
	/// </summary>
	public class RspT9012:RspBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// Only the operation flag is carried here.
		/// </summary>
		public RspT9012()
		{
		}

		
	}
}
