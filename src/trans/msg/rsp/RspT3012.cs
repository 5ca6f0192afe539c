/*
 * Fund query response adding only an operation flag to RspBase.
 */
namespace veldadex.trans.msg.rsp
{
    ///
    /// 融易通出入金帐号资金查询
    /// 
    public class RspT3012 : RspBase
    {

        public int oper_flag = 0 ;//操作标志


    }

}
