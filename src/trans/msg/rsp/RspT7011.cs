using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 查询待交收的逐日交收
	/// </summary>
	public class RspT7011:RspBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		///alm_result用于保存查询出的交收结果,每个结果子数据项包括以下内容
		///交收号、交收批次，客户类型，客户账号，交收方向，交收日期，交收数量，交收价格，盈利，浮盈，交收款(保证金)，交收状态
		///应该与请求一致，因为从前台收回的信息有可能是历史记录，需要与后台确认）
		/// </summary>
		public ArrayListMsg alm_result=new ArrayListMsg();

		/// <summary>
		/// alm_result starts empty and holds one nested list per result row.
		/// </summary>
		public RspT7011()
		{
		}

		
	}
}
