/*
 * Request carrying an operation flag and a mobile phone number.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2897: ReqBase
    {
        public int oper_flag = 0;

        public string mobile_phone = "";
    }
}
