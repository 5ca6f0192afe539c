namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Paged reply. oper_flag defaults to 1 (next page).
    /// </summary>
    public class RspT3088 : RspBase
    {
        /// <summary>
        /// 分页操作标志(0-上一页 1-下一页 2-末页 3-首页)
        /// </summary>
        public int oper_flag = 1;

        /// <summary>
        /// 查询结果
        /// </summary>
        public ArrayListMsg query_result = new ArrayListMsg();
    }
}
