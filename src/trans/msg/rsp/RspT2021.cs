namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户修改联系方式响应类
    /// </summary>
    public class RspT2021 : RspBase
    {
        /// <summary>
        /// 操作标志
        /// 0: 成功
        /// 1: 失败
        /// </summary>
        public int oper_flag = 0;
    }
}
