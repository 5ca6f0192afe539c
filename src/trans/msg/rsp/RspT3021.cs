namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(普通合同客户类型调整明细查询) 的摘要说明。
	/// </summary>
	public class RspT3021 : RspBase
	{

		/// <summary>
		/// oper_flag	2个字符	否 mp_heading	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// alm_custtype_list	Array	否 客户类型调整明细查询列表 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_custtype_list = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_custtype_list starts as an empty list, so a new instance holds zero rows.
		/// </summary>
		public RspT3021()
		{
		}
	}
}
