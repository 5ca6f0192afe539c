namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易账户可提取量查询响应（3069）<br />
    /// </summary>
    public class RspT3069 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 交易账户可提取量查询记录
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();

    }

}
