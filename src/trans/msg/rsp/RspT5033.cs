namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(库单出库流水明细查询) 的摘要说明。
	/// </summary>
	public class RspT5033 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// str_c_no	20个字符	否 原始出库流水号
		/// </summary>
		public string sheet_c_no = "" ;

		/// <summary>
		/// acct_no	20个字符	否 交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// piece_type	2个字符	否 品类别
		/// </summary>
		public string piece_type = "" ;

		/// <summary>
		/// variety_id	2个字符	否 品种号
		/// </summary>
		public string variety_id = "" ;

		/// <summary>
		/// std_amt	10个字符	否 标准数量
		/// </summary>
		public long std_amt = 0 ;

		/// <summary>
		/// real_amt	10个字符	否 实际数量
		/// </summary>
		public double real_amt = 0 ;

		/// <summary>
		/// htm_stor_out_flow_detail	Hashtable	否 出入库流水 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_stor_out_flow_detail = new veldadex.trans.msg.HashtableMsg() ;

		/// <summary>
		/// Strings start empty, both amounts at 0 and htm_stor_out_flow_detail as an empty table,
		/// so no field is null. std_amt is a whole number, real_amt a double.
		/// </summary>
		public RspT5033()
		{
		}
	}
}
