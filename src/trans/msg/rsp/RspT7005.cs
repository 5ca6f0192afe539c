/*
 * Response for T7005 estimated fee detail: a check_result string and six ArrayListMsg lists, for
 * fee lines and for spot, margin, spot contract, forward and deferred holdings, each starting
 * empty rather than null.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T7005:估算费用明细
	/// </summary> 
	public class RspT7005: RspBase
	{
		public int				oper_flag 				= 0;

		public string			check_result 			= "";							//资金状况投票人意见		
		public ArrayListMsg		alm_fee_detail 			= new ArrayListMsg();			//费用明细				
		public ArrayListMsg		alm_m_storage 			= new ArrayListMsg();			//现货持仓				
		public ArrayListMsg		alm_m_posi 				= new ArrayListMsg();			//保证金持仓				
		public ArrayListMsg		alm_c_storage 			= new ArrayListMsg();			//现货合约持仓			
		public ArrayListMsg		alm_c_forward_posi 		= new ArrayListMsg();			//远期合约持仓			
		public ArrayListMsg		alm_c_defer_posi 		= new ArrayListMsg();			//延期合约持仓			
	}
}
