/*
 * Response for T5036 adding a goods lending transfer-in: oper_flag, the lending notice's local and
 * main numbers, type, flag, outgoing and incoming customers, contract, due date and status,
 * quantities, warehouse, variety, and business and review teller details. A HashtableMsg holds the
 * flow records for the transfer-in and starts empty rather than null.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T5036:借货转入添加
	/// </summary> 
	public class RspT5036 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			local_lend_no 			= "";							//本地借货通知单编号		
		public string			lend_no 				= "";							//借货通知单编号			
		public string			lend_type 				= "";							//借货类型				
		public string			lend_flag 				= "";							//借货标志				
		public string			out_cust_id 			= "";							//客户代码				
		public string			in_cust_id 				= "";							//客户代码				
		public string			contact_no 				= "";							//客户合约号				
		public string			due_date 				= "";							//到期日					
		public string			lend_stat 				= "";							//业务状态				
		/// <summary>
		/// count and lend_std_amt are long, unlike the string fields around them.
		/// </summary>
		public long				count 					= 0;							//借货数量				
		public string			stor_id 				= "";							//仓库					
		public string			variety_id 				= "";							//品种					
		public long				lend_std_amt 			= 0;							//借货件(张)数			
		public string			check_stat 				= "";							//审核状态				
		public string			o_term_type 			= "";							//业务柜员终端			
		public string			o_teller_id 			= "";							//业务柜员号				
		public string			o_date 					= "";							//业务时间				
		public string			c_term_type 			= "";							//复核柜员终端			
		public string			c_teller_id 			= "";							//复核柜员号				
		public string			c_date 					= "";							//复核时间				

		public HashtableMsg		htm_lend_flow_detail	= new HashtableMsg();			//借货单转入的流水

   	}
}
