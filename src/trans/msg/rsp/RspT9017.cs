/*
 * Response for T9017 active broker member query: oper_flag, one broker's code, name, branch, ID
 * type and number, phone and memo, plus a result HashtableMsg that starts empty.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T9017:活跃经纪会员信息查询
	/// </summary> 
	public class RspT9017 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			broker_id 				= "";							//经纪会员代码			
		public string			broker_name 			= "";							//经纪会员名称			
		public string			branch_id 				= "";							//营业部代码				
		public string			cert_type_id 			= "";							//证件类型				
		public string			identity_code 			= "";							//证件号					
		public string			phone_num 				= "";							//电话					
		public string			memo 					= "";							//备注					
		public HashtableMsg		htm_result				= new HashtableMsg();			//结果
	}
}
