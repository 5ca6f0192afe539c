/*
 * A response message that carries one integer operation flag on top of RspBase, starting at 0.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT8020 : RspBase
    {
        public int oper_flag = 0;
    }
}
