namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 大宗交易撮合信息查询响应（8897）<br />
    /// </summary>
    public class RspT8897 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 近期中远期记录
        /// </summary>
        public ArrayListMsg alm_match_info = new ArrayListMsg();

    }

}
