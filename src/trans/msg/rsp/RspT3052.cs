using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 审批或查询资金入金
	/// </summary>
	public class RspT3052:RspBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;

		/// <summary>
		/// 查询所需保存的信息
		/// </summary>
		public ArrayListMsg alm_query_rst=new ArrayListMsg();
		
		/// <summary>
		/// alm_query_rst starts empty until the reply fills it.
		/// </summary>
		public RspT3052(){}
	}
}
