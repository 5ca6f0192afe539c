/*
 * Response for T3035 customer deposit reversal: besides oper_flag, it holds the original serial
 * number and the deposit's customer, date, amount as a double, transfer and account types, memo,
 * send flag and packing date.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T3035:客户入金冲正
	/// </summary> 
	public class RspT3035 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			b_serial_no 			= "";							//原流水号				
		public string			cust_id 				= "";							//客户代码				
		public string			exch_date 				= "";							//交易日期				
		public double			amount 					= 0.0;							//入金金额				
		public string			trans_type 				= "";							//转帐类型				
		public string			account_type 			= "";							//科目代码				
		public string			memo 					= "";							//备注					
		public string			send_flag 				= "";							//同步发送标志			
		public string			dotx_date 				= "";							//打包日期				

	}
}
