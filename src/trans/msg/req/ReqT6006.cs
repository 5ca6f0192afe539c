using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 指定各类报表的具体设置
	/// </summary>
	public class ReqT6006:ReqBase
	{
		/// <summary>
		/// The operation flag defaults to 0.
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// 报表代码
		/// </summary>
		public string report_id="";

		public ReqT6006(){}
		
	}
}
