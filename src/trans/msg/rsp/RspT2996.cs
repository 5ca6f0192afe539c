using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答报文类 (补录三方存管系统后距交易密码)
	/// </summary>
	public class RspT2996 : RspBase
	{
		/// <summary>
		/// 操作方式
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 问题标识1
		/// </summary>
		public string question_id1 = "";

		/// <summary>
		/// 问题描述1
		/// </summary>
		public string question_content1 = "";

		/// <summary>
		/// 问题标识2
		/// </summary>
		public string question_id2 = "";
		
		/// <summary>
		/// 问题描述2
		/// </summary>
		public string question_content2 = "";

		/// <summary>
		/// Response holding two security questions, each an id paired with its text; unset pairs
		/// stay empty strings.
		/// </summary>
		public RspT2996()
		{
		}				
	}
}
