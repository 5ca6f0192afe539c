/*
 * Holds only oper_flag; Handler compares it with the add, change and delete numbers in the [oper]
 * section.
 */
namespace veldadex.trans.msg.req
{
	public class ReqT1002 : ReqBase
	{
		public int oper_flag = 0;

	}
}
