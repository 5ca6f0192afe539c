namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// Response(提货申请单录入) 的摘要说明。
	/// </summary>
	public class RspT5011 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// local_sheet_no	20个字符	否 前台流水
		/// </summary>
		public string local_sheet_no = "" ;

		/// <summary>
		/// sheet_no	20个字符	否 提货序号
		/// </summary>
		public string sheet_no = "" ;

		/// <summary>
		/// acct_no	20个字符	否 交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// variety_id	2个字符	否 品种号
		/// </summary>
		public string variety_id = "" ;

		/// <summary>
		/// piece_type	2个字符	否 品类别
		/// </summary>
		public string piece_type = "" ;

		/// <summary>
		/// only_self_draw	10个字符	否 自提量
		/// </summary>
		public long self_draw = 0 ;

		/// <summary>
		/// only_trade_draw	10个字符	否 交收量
		/// </summary>
		public long trade_draw = 0 ;

		/// <summary>
		/// htm_take_sheet_detail	Hashtable	否 提货单详细信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_take_sheet_detail = new veldadex.trans.msg.HashtableMsg() ;

		/// <summary>
		/// Strings start empty, self_draw and trade_draw at 0, and htm_take_sheet_detail as an
		/// empty table, so a new instance has no null fields.
		/// </summary>
		public RspT5011()
		{
		}
	}
}
