/*
 * Response for T8027 account opening query, returning oper_flag and an ArrayListMsg of result rows
 * that starts empty.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// T8027:开户查询
	/// </summary> 
	public class RspT8027 : RspBase
	{
		public int				oper_flag 				= 0;

		public ArrayListMsg		alm_result 				= new ArrayListMsg();			//查询开户强平查询表		

	}
}
