/*
 * Response that adds only an operation flag to RspBase.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT9015 : RspBase
    {
        public int oper_flag = 0;
    }
}
