namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 系统启动基础信息加载(1999)


	/// </summary>
	public class ReqT1999 : ReqBase
	{
		public int oper_flag = 0;					//操作类型
		/// <summary>
		/// The file name is sent as a plain string.
		/// </summary>
		public string file_name = "";				//文件名
	}
}
