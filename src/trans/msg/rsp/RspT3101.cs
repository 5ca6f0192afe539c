/*
 * Response for T3101 bank-futures transfer flow query, carrying one transfer record as strings
 * plus a result HashtableMsg that starts empty. The fields fall into groups: the transfer itself
 * (date, serial number, account, bank, business type, access way, both account numbers and
 * amount), completion and send flags, the bank's reply, and three sets of teller terminal, ID and
 * time for business, customer funds and bank handling.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T3101:客户银期转账流水查询
	/// </summary> 
	public class RspT3101 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			exch_date 				= "";							//打包日期				
		public string			serial_no 				= "";							//流水号					
		public string			acct_no 				= "";							//账户					
		public string			bank_no 				= "";							//银行代码				
		public string			f_busi_type 			= "";							//前台业务类型			
		public string			access_way 				= "";							//方式					
		public string			out_account_no 			= "";							//转出账号				
		public string			in_account_no 			= "";							//转入账号				
		/// <summary>
		/// The transfer amount is a string here, unlike the double amount in RspT3035, so callers
		/// must parse it before doing arithmetic.
		/// </summary>
		public string			exch_bal 				= "";							//转帐金额				
		public string			check_stat1 			= "";							//客户入金达成标志				
		public string			check_stat2 			= "";							//银行处理达成标志				
		public string			send_stat 				= "";							//同步发送标志			
		public string			in_account_flag 		= "";							//转入账号存在标志				
		public string			remark 					= "";							//备注说明				
		public string			bk_plat_date 			= "";							//银行平台时间			
		public string			bk_seq_no 				= "";							//银行流水号				
		public string			bk_rsp_code 			= "";							//银行应答码				
		public string			bk_rsp_msg 				= "";							//银行应答信息			
		public string			o_term_type 			= "";							//业务柜员终端			
		public string			o_teller_id 			= "";							//业务柜员号				
		public string			o_date 					= "";							//业务时间				
		public string			c_term_type1 			= "";							//金融柜员终端			
		public string			c_teller_id1 			= "";							//金融柜员号				
		public string			c_date1 				= "";							//客户金融时间				
		public string			c_term_type2 			= "";							//银行柜员终端			
		public string			c_teller_id2 			= "";							//银行柜员号				
		public string			c_date2 				= "";							//银行处理时间			

		public HashtableMsg		htm_result				= new HashtableMsg();			//结果

	}
}
