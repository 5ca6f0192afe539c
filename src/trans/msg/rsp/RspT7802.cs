using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答报文类（金融品提货余额查询(T7802)）
	/// </summary>
	public class RspT7802 : RspBase
	{
		/// <summary>
		/// 操作标记
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// Response for the delivery balance query; only the operation flag is declared.
		/// </summary>
		public RspT7802()
		{
		}				
    }
}
