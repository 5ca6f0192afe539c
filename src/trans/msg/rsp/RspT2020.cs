namespace veldadex.trans.msg.rsp
{
	using System;

	/// <summary>
	///	Response(客户类型调整) 的摘要说明。
	/// </summary>
	public class RspT2020 : RspBase
	{
		/// <summary>
		/// oper_flag	2个字符		操作标志位
		/// </summary>
		public int oper_flag = 0 ;

		/// <summary>
		/// acct_no	20个字符	否 交易账号
		/// </summary>
		public string acct_no = "" ;

		/// <summary>
		/// alm_old_cust_type	Array	是 原客户分类身份 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_old_cust_type = new veldadex.trans.msg.ArrayListMsg() ;

		/// <summary>
		/// alm_new_cust_type	Array	是 要调整的客户分类身份 信息 （详见数据结构）
		/// </summary>
		public veldadex.trans.msg.ArrayListMsg alm_new_cust_type = new veldadex.trans.msg.ArrayListMsg() ;


		/// <summary>
		/// alm_old_cust_type and alm_new_cust_type start as two distinct empty lists, so neither is
		/// null on a new instance.
		/// </summary>
		public RspT2020()
		{
		}

	}
}
