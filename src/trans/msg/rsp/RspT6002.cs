using veldadex.dbcache;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Paged query reply. oper_flag defaults to 1 (next page) and curr_page to 1, so an unfilled
    /// reply reads as the first page.
    /// </summary>
    public class RspT6002 : RspBase
    {
        /// <summary>
        /// 操作标志(0-上一页 1-下一页 2-末页 3-首页)
        /// </summary>
        public int oper_flag = 1;

        /// <summary>
        /// 分页数
        /// </summary>
        public int paginal_num = 0;

        /// <summary>
        /// 总行数
        /// </summary>
        public int page_count = 0;

        /// <summary>
        /// 当前页
        /// </summary>
        public int curr_page = 1;

        /// <summary>
        /// 查询结果
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
