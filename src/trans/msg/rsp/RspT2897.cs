using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 应答报文类（GGTong流水号查询(T2897)）
    /// </summary>
    public class RspT2897 : RspBase
    {
        /// <summary>
        /// 操作标记
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Response for the serial number query; only the operation flag is declared.
        /// </summary>
        public RspT2897()
        {
        }
    }
}
