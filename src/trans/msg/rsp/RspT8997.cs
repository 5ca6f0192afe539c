namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 比赛规则设置(8997)

	/// </summary>
	public class RspT8997 : RspBase
	{
		public int oper_flag = 0;					//操作类型

		public string match_no = "";				//*比赛编号
		public string match_abbr = "";				//比赛简称
		public string match_name = "";				//*比赛名称
		public string branch_id = "";				//*机构号
		/// <summary>
		/// Amounts, counts and dates below are all held as strings, so callers must parse them
		/// before comparing or calculating with them.
		/// </summary>
		public string init_fund = "";				//*初始资金
		public string win_peoples = "";				//*获奖人数
		public string win_show = "";				//*排行榜显示数量
		public string start_join_date = "";			//*参赛开始日期
		public string end_join_date  = "";			//*参赛结束日期
		public string start_match_date = ""; 		//*开始日期
		public string end_match_date = ""; 			//*结束日期
		public string min_exch_bal = "";   			//*最低交易余额
		public string min_exch_count = "";   		//*最低成交次数
		public string stat = "";   					//比赛状态
		public string memo = "";					//描述
	}
}
