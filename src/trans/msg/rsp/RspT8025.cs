/*
 * Response holding an operation flag and an ArrayListMsg result list.
 */
using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
    public class RspT8025 : RspBase
    {
        public int oper_flag = 0;

        public ArrayListMsg alm_result = new ArrayListMsg();

    }
}
