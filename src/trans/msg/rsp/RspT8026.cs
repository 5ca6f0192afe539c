/*
 * Response message with an operation flag and an ArrayListMsg result collection that starts out
 * empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT8026 : RspBase
    {
        public int     oper_flag          =  0  ;//    操作标志
        public ArrayListMsg    alm_result = new ArrayListMsg();       // 应答集合
        
        public RspT8026()
        {
        }
    }//class end
}
