namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 上日利息查询(T3015)
	/// </summary>
	public class RspT3015 : RspBase
	{
		/// <summary>
		/// The default of 0 means no operation, so an unset response carries no action.
		/// </summary>
		public int oper_flag = 0;				//0:无 1:查询 2:增加 3:修改 4:删除
		public ArrayListMsg alm_inte_list = new ArrayListMsg();	//查询结果
	}

}
