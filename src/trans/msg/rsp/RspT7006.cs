namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易账户持仓查询响应（7006）<br />
    /// </summary>
    public class RspT7006 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
    }

}
