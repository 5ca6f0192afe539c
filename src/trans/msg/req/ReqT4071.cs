namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 远期交易平仓申报(4071)

	/// </summary>
	public class ReqT4071 : ReqBase
	{
		public int oper_flag = 0;				//0:查询 新增时的业务类型 1:开仓 2:平仓选择持仓 3:交割

		public string acct_no = "";				//*用户账号
		public string prod_code = "";			//*报价品种
		public string cov_bs = "";				//*委托买卖 1:买 2:卖
		public string cov_price = "";			//委托价格
		/// <summary>
		/// The quantity is a whole number of tons, while the price is an unstarred string and may
		/// be left empty.
		/// </summary>
		public int cov_amount = 0;				//*委托数量 吨数
    }
}
