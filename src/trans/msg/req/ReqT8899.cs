namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(撮合资料录入) 的摘要说明。
	/// </summary>
	public class ReqT8899 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// branch_id	2个字符	营业部编号
		/// </summary>
		public string branch_id = "" ;

		/// <summary>
		/// match_no	20个字符	撮合编号
		/// </summary>
		public string match_no = "" ;

		/// <summary>
		/// match_abbr	20个字符	撮合活动简称
		/// </summary>
		public string match_abbr = "" ;

		/// <summary>
		/// match_name	60个字符	撮合活动名称
		/// </summary>
		public string match_name = "" ;

		/// <summary>
		/// init_fund	10个字符	初始资金
		/// </summary>
		public string init_fund = "" ;

		/// <summary>
		/// win_peoples	10个字符	获奖人数
		/// </summary>
		public string win_peoples = "" ;

		/// <summary>
		/// win_show	1个字符	获奖方式
		/// </summary>
		public string win_show = "" ;

		/// <summary>
		/// start_join_date	8个字符	报名开始日期
		/// </summary>
		public string start_join_date = "" ;

		/// <summary>
		/// end_join_date	8个字符	报名结束日期
		/// </summary>
		public string end_join_date = "" ;

		/// <summary>
		/// start_match_date	8个字符	撮合开始日期
		/// </summary>
		public string start_match_date = "" ;

		/// <summary>
		/// end_match_date	8个字符	撮合结束日期
		/// </summary>
		public string end_match_date = "" ;

		/// <summary>
		/// min_exch_bal	10个字符	交易额最小门槛
		/// </summary>
		public string min_exch_bal = "" ;

		/// <summary>
		/// min_exch_count	10个字符	交易手数最小门槛
		/// </summary>
		public string min_exch_count = "" ;

		/// <summary>
		/// memo	60个字符	描述
		/// </summary>
		public string memo = "" ;


		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT8899()
		{
		}
	}
}
