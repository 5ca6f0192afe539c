/*
 * Customer data maintenance response 2997 that returns contact fields; oper_flag 1 means add and 2
 * means modify.
 */
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 客户资料维护(2997)	――――响应消息
	/// </summary>
	public class RspT2997:RspBase
	{
		public int oper_flag = 0;	//操作标志：1--增加,2--修改
		public string cust_name = "";
		public string fax = "";
		public string zipcode = "";
		public string address = "";
		public string email = "";
		public string qq = "";
		public string msn = "";
		
		public RspT2997()
		{
		}
	}
}
