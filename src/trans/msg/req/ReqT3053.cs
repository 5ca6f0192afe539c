namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 会员最低持仓维护(3053)	――――请求消息
	/// </summary>
	public class ReqT3053:ReqBase
	{
		public int oper_flag = 0;		//操作标志：1新增，2修改
		public string branch_id = "";		//支行号
		public string prod_code = "";		//品种代码
		/// <summary>
		/// An int. The default 0 is not one of the listed directions.
		/// </summary>
		public int long_short = 0;		//多双仓：1多头，2空头，3双向
		public int min_posi = 0;		//最低持仓
		
		public ReqT3053()
		{
		}
	}
}
