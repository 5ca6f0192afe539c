using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Rqt2201 确认确认日单据
	/// </summary>
	public class ReqT2201:ReqBase
	{
		/// <summary>
		/// 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		public string acct_no="";
		public string affirm_date="";
		/// <summary>
		/// acct_no and affirm_date default to "".
		/// </summary>
		public ReqT2201()
		{
		}

	}
}
