using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交易所连接状态变化信息(9019)

	/// </summary>
    public class RspT9019 : RspBase
	{
		public int oper_flag = 0;						//操作类型
		/// <summary>
		/// The query results arrive as a list rather than as single fields.
		/// </summary>
		public ArrayListMsg alm_result = new ArrayListMsg();		//查询结果
	}
}
