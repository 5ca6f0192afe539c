/*
 * Carries only an operation flag, defaulting to 0, beyond the ReqBase fields.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT7014 : ReqBase
    {
        public int oper_flag = 0;
    }
}
