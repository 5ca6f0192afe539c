/*
 * Handler answers with an error when Market.Cancel rejects the request; order_no also filters the
 * list rows.
 */
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 撤单请求：按报单号撤销一笔委托
	/// </summary>
	public class ReqT4061 : ReqBase
	{
		public int oper_flag = 0;
		public string order_no = "";
	}
}
