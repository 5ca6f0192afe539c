/*
 * Response for T2111 customer basic information query, carrying oper_flag plus account number and
 * customer ID strings.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T2111:客户基本信息查询
	/// </summary> 
	public class RspT2111 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			acct_no 				= "";							//客户代码				
		public string			cust_id 				= "";							//客户代码				
	}
}
