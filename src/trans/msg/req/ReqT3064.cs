namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 会员流水查询(前台不需要支行编号)(3064)	――――请求消息
	/// </summary>
	public class ReqT3064:ReqBase
	{
		public int oper_flag = 0;		//操作标志：1查询，2修改
		/// <summary>
		/// The summary says the front end need not send a branch number.
		/// </summary>
		public string branch_id = "";		//支行号
		public string begin_time = "";		//查询起始时间
		public string end_time = "";		//查询终止时间
		public string acct_no = "";		//科目号
		public string tip_type = "";		//提示类型
		
		public ReqT3064()
		{
		}		
	}
}
