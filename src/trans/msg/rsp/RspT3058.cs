namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 持仓与资金二合一查询响应（3058）<br />
    /// </summary>
    public class RspT3058 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
       

    }

}
