namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 仓单信息全量查询响应（T5103）<br />
    /// </summary>
    public class RspT5103 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 载入成功的工作表信息记录
        /// </summary>
        public ArrayListMsg alm_take_sheet_detail = new ArrayListMsg();

    }

}
