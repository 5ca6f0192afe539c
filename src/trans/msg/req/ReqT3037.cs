using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 清空日志文件
	/// </summary>
	public class ReqT3037:ReqBase
	{
		/// <summary>
		/// 操作标志 0:查询 1:操作
		/// </summary>
		public int oper_flag=0;

		/// <summary>
		/// 交易日期
		/// </summary>
		public string exch_date="";
		/// <summary>
		/// exch_date is sent as text; "" means it was not given.
		/// </summary>
		public ReqT3037(){}		
	}
}
