/*
 * A response message with an integer operation flag and an ArrayListMsg result list, both set up
 * at construction.
 */
using veldadex.control;

namespace veldadex.trans.msg.rsp
{
    public class RspT8031 : RspBase
    {
        public int oper_flag = 0;
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
