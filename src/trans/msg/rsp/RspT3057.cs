/*
 * Response for T3057 account opening handling: oper_flag, the handling record's ID, name, class
 * and status strings, and a HashtableMsg of query results that starts empty rather than null.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T3057:客户开户处理
	/// </summary> 
	public class RspT3057 : RspBase
	{
		public int				oper_flag 				= 0;

		public string			hndl_id 				= "";							//处理流水号				
		public string			hndl_name 				= "";							//处理名称				
		public string			hndl_class 				= "";							//处理类别				
		public string			hndl_stmt 				= "";							//处理状态				
		public HashtableMsg		htm_query_rst			= new HashtableMsg();			//查询结果
	}
}
