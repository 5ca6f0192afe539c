/*
 * Response holding an operation flag and a list that starts empty.
 */
using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	///增加理财客户密码
	/// </summary>
	public class RspT3030:RspBase
	{
		public int oper_flag=0;
		public ArrayListMsg alm_bao_draw_list=new ArrayListMsg();
		public RspT3030(){}
	}
}
