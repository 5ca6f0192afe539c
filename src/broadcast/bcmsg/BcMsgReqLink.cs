using veldadex.trans.msg;

namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// Summary description for BcMsgReqLink.
	/// </summary>
	public class BcMsgReqLink : BcMsgBase
	{
		public string term_type = "";
		public string user_type = "";//用户类型： 0－会员 , 1－交易员 , 2－交易管理员 , 3－柜员
		public string user_id = "";
		public string user_pwd = "";
		public string branch_id = "";
		public ArrayListMsg cust_type_id = new ArrayListMsg() ;//可处理的合同类型
		public string lan_ip = "";//内网ip
		public string www_ip = "";
		/// <summary>
		/// RecvMsg sets this back to "0" before every connect.
		/// </summary>
		public string again_flag = "0";//重新发送标志，0--第一次发送，1---非第一次发送
		/// <summary>
		/// RecvMsg fills this with an HHmmssfff time only when it is empty.
		/// </summary>
		public string user_key = "";//用户会话号
		public BcMsgReqLink()
		{
		}
	}
}
