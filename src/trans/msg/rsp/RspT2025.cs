namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 查客户资金流水信息(T2025)
	/// </summary>
	public class RspT2025 : RspBase
	{
		/// <summary>
		/// Only the operation type is carried, and it stays 0 unless set.
		/// </summary>
		public int oper_flag = 0;
	}
}
