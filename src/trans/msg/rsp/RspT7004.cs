/*
 * Response message type that adds only an oper_flag field to RspBase.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT7004 : RspBase
    {
        public int oper_flag = 0;//操作标志
                
        public RspT7004()
        {
        }
    }//class end
}
