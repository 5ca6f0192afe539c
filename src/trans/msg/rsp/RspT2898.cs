namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 服务支行信息查询(2898)	――――响应消息
	/// </summary>
	public class RspT2898:RspBase
	{
		public int oper_flag = 0;	//操作标志：1查询本会员可服务支行，2查询某会员可服务支行，3查本会员是某支行的服务会员
		/// <summary>
		/// The "3:" prefix ties this list to oper_flag 3.
		/// </summary>
		public ArrayListMsg alm_branch_info = new ArrayListMsg();	//3:会员服务商业银行支行信息

		public RspT2898()
		{
		}
	}
}
