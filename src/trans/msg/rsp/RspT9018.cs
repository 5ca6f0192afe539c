namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易账户大宗交易持仓查询响应（9018）<br />
    /// </summary>
    public class RspT9018 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 近期中远期记录
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();


    }

}
