
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 废弃
    /// </summary>
    public class RspT2024 : RspBase
    {
        /// <summary>
        /// Class is marked obsolete. Only this flag is declared beyond the base reply.
        /// </summary>
        public int oper_flag = 0; //操作标志 -- 短整型 5

    }
}
