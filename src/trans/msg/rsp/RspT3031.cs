namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(普通合同资金调整过账明细查询) 的摘要说明。
	/// </summary>
	public class RspT3031 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// alm_capital_list	Array	普通资金调整记录列表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_capital_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_capital_detail_list	Array	普通资金调整记录明细列表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_capital_detail_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_capital_list and alm_capital_detail_list start as two distinct empty lists, so
		/// neither is null on a new instance.
		/// </summary>
		public RspT3031()
		{
		}
	}
}
