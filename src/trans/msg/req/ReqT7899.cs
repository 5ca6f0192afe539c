namespace veldadex.trans.msg.req
{
	using veldadex.trans;
	/// <summary>
	/// Request(强制平仓设置) 的摘要说明。
	/// </summary>
	public class ReqT7899 : ReqBase
	{
		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// is_auto	2个字符	是否自动强平
		/// </summary>
		public string is_auto = "" ;

		/// <summary>
		/// liqu_time	9个字符	自动强平时间(HH:MM:SS)
		/// </summary>
		public string liqu_time = "" ;


		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT7899()
		{
		}
	}
}
