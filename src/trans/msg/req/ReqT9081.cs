namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Request(客户费率信息维护) 的摘要说明。
	/// </summary>
	public class ReqT9081 : ReqBase
	{

		/// <summary>
		/// oper_flag	2个字符	操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// fare_model_id	2个字符	交易费用模式编号
		/// </summary>
		public string fare_model_id = "" ;

		/// <summary>
		/// oper_flag starts at 0 and fare_model_id empty until the caller sets them.
		/// </summary>
		public ReqT9081()
		{

		}
	}
}
