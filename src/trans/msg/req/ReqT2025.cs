using veldadex.trans.msg;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 批量设置B m账户的费率方案
	/// </summary>
	public class ReqT2025:ReqBase
	{
		/// <summary>
		///操作标志 0:查询 1:设置
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// Every account in this list gets both fare model IDs below.
		/// </summary>
		public ArrayListMsg alm_acct_no_list=new ArrayListMsg();
		/// <summary>
		/// B账户费率模型ID
		/// </summary>
		public string b_fare_model_id="";
		/// <summary>
		/// M账户费率模型ID
		/// </summary>
		public string m_fare_model_id="";
		public ReqT2025(){}
	}
}
