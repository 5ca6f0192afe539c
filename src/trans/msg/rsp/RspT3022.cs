namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 历史资金流水查询响应类
    /// </summary>
    public class RspT3022 : RspBase
    {
        /// <summary>
        /// 操作标志
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 查询结果
        /// </summary>
        public ArrayListMsg alm_result_lisi = new ArrayListMsg();
    }
}
