/*
 * Adds only an operation flag, defaulting to 0, to RspBase.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT4061 : RspBase
    {
        public int oper_flag = 0;//操作标志
    }
}
