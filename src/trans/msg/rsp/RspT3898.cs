using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 反向竞价确认应答消息类(T3898)
	/// </summary>
	public class RspT3898 : RspBase {
		/// <summary>
		/// 操作方式
		/// </summary>
		public int oper_flag = 0;
        
		/// <summary>
		/// Completion marker; it starts as an empty string.
		/// </summary>
		public string is_over = "";
		/// <summary>
		/// Response for reverse auction confirmation.
		/// </summary>
		public RspT3898() {
		}
    }
}
