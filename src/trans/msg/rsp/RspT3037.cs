namespace veldadex.trans.msg.rsp
{
    public class RspT3037 : RspBase
	{
		/// <summary>
		/// The listed codes skip 2: only 0, 1 and 3 are defined.
		/// </summary>
		public int oper_flag = 0;				//0:查询 1:开户 3:销户
    }
}
