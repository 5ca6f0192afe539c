namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交易账户资金查询(T2014)
	/// </summary>
	public class RspT2014 : RspBase
	{
		public int oper_flag = 0;					//暂时用不着
	}
}
