namespace veldadex.trans.msg.req
{
// brief 产品下级机构备付金详情查询(9086)

	public class ReqT9086 : ReqBase
	{
		/// <summary>
		/// The default of 0 matches neither listed mode, so callers must set the flag to 1 or 2.
		/// </summary>
		public int oper_flag = 0;						// 操作类型 1:全部 2:按产品和机构查询
	}
}
