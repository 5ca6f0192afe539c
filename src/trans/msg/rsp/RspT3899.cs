namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 查询会员资金流水查询(3899)	――――响应消息
	/// </summary>
	public class RspT3899:RspBase
	{
		public int oper_flag = 0;	//操作代码：1--增加,2--修改
		/// <summary>
		/// Balance and flow arrive as two separate lists, each starting empty.
		/// </summary>
		public ArrayListMsg alm_balance = new ArrayListMsg();	//会员资金余额
		public ArrayListMsg alm_flow = new ArrayListMsg();	//资金流水

		public RspT3899()
		{
		}
	}
}
