namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Request(品种码表修改) 的摘要说明。
	/// </summary>
	public class ReqT1003 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// market_id	2个字符	市场编号
		/// </summary>
		public string market_id = "" ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT1003()
		{
		}
	}

}
