using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答报文类(仓单发放查询)
	/// </summary>
	public class RspT9082 : RspBase
	{
		/// <summary>
		/// 操作标记
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// Response for warehouse receipt issuance queries; only the operation flag is declared.
		/// </summary>
		public RspT9082()
		{
		}				
	}
}
