namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(强平结果查询) 的摘要说明。
	/// </summary>
	public class ReqT7898 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;
		
		/// <summary>
		/// start_date	8个字符	开始日期
		/// </summary>
		public string start_date = "" ;

		/// <summary>
		/// end_date	8个字符	结束日期
		/// </summary>
		public string end_date = "" ;


		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT7898()
		{
		}
	}
}
