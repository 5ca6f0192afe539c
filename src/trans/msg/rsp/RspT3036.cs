namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易所行情商品库商品静态数据查询响应（3036）<br />
    /// </summary>
    public class RspT3036 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        
    }

}
