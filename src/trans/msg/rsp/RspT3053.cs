namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(普通合同交易查询) 的摘要说明。
	/// </summary>
	public class RspT3053 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// exch_date	10个字符		交收日期
		/// </summary>
		public string exch_date = "" ;

		/// <summary>
		/// alm_query_rst	Array	普通合同交易查询结果 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_query_rst = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// exch_date starts empty and alm_query_rst as an empty list, so neither is null on a new
		/// instance.
		/// </summary>
		public RspT3053()
		{
		}
	}
}
