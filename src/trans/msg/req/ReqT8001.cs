namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 登录及认证(8001)    ――――请求消息
	/// </summary>
	public class ReqT8001:ReqBase
	{
		public int oper_flag = 0;	//操作标志：1登录
		public string user_type = "";	//用户类型 1--交易员
		public string user_id_type = "";//用户证件类型
		public string user_id = "";	//用户号
		public string user_pwd = "";	//用户密码
		public string login_ip = "";	//登录IP
		public string ver_num = "";	//客户端软件版本编号
		public string is_down_para = "";	//是否下载参数
		public string bank_no = "";	//银行编码（xxxxxx）
		/// <summary>
		/// The empty default is itself one of the listed modes and differs from "0".
		/// </summary>
		public string login_server_code = "";	//登陆方式””:’登陆 ‘0’:一般情况登陆 ‘1’：强制登陆 ‘2’：系统间接口二次登陆。
		public ReqT8001()
		{

		}
	}
}
