namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 日终资金分析查询(2201)
	/// </summary>
	public class RspT2201 : RspBase
	{
		public int oper_flag = 0;			//1:管理员查询 2:单客户查询 3:机构查询 4:机构清算
		/// <summary>
		/// The date is kept as a string in whatever format the server sends.
		/// </summary>
		public string affirm_date = "";		//清算成功日期
	}
}
