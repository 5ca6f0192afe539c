using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 客户详细资料查询(T2028).
	/// </summary>
	public class RspT2028 : RspBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;
        
		/// <summary>
		/// Response for the client detail query; only the operation flag is declared.
		/// </summary>
		public RspT2028()
		{
		}				
	}
}
