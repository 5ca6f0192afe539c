/*
 * Pairs an operation flag with alm_result, a list that starts empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT4072 : RspBase
    {
        public int oper_flag = 0;//操作标志
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
