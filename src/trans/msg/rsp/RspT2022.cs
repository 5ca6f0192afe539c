/*
 * Fee-change response adding only an operation flag to RspBase.
 */
namespace veldadex.trans.msg.rsp
{
    ///
    ///  交易部修改客户手续费
    public class RspT2022 : RspBase
    {

        public int oper_flag = 0 ;//操作标志

    }

}
