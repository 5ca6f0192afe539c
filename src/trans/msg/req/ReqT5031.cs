using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求报文类（标准仓单入库(T5031)）
	/// </summary>
	public class ReqT5031 : ReqBase
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int oper_flag = 0;

		/// <summary>
		/// 仓单号
		/// </summary>
		public string sheet_r_no = "";

		/// <summary>
		/// 客户代码
		/// </summary>
		public string cust_id = "";

		/// <summary>
		/// 仓库代码
		/// </summary>
		public string stor_id = "";

		/// <summary>
		/// 交易日期
		/// </summary>
		public string exch_date = "";

		/// <summary>
		/// 入库日期
		/// </summary>
		public string inout_date = "";

		/// <summary>
		/// 入库时间
		/// </summary>
		public string inout_time = "";

		/// <summary>
		/// 入库标准量
		/// </summary>
		public long std_amt = 0;

		/// <summary>
		/// 入库品种代码
		/// </summary>
		public string variety_id = "";

		/// <summary>
		/// 实际交收数量
		/// </summary>
		public double real_amt = 0;

		/// <summary>
		/// 标准差额
		/// </summary>
		public double diff_amt = 0;

		/// <summary>
		/// 入库费用
		/// </summary>
		public double inout_fee = 0;

		/// <summary>
		/// 代理进库人名称
		/// </summary>
		public string deputy_name = "";

		/// <summary>
		/// 代理进库人证件类型
		/// </summary>
		public string cert_type_id = "";

		/// <summary>
		/// 代理进库人证件号码
		/// </summary>
		public string cert_num = "";

		/// <summary>
		/// 录入人
		/// </summary>
		public string record_name = "";

		/// <summary>
		/// 复核人
		/// </summary>
		public string check_name = "";

		/// <summary>
		/// 分级信息
		/// </summary>
		public ArrayListMsg alm_stor_in_detail = new ArrayListMsg();

		/// <summary>
		/// Request for standard warehouse receipt stock-in. std_amt is a whole number while the
		/// actual and difference amounts are double. The grading detail list starts empty rather
		/// than null. Date and time fields are plain strings.
		/// </summary>
		public ReqT5031()
		{			
		}
	}
}
