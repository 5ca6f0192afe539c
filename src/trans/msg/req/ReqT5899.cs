using veldadex.dbcache;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// oper_flag 0 ignores branch_id, and 1 filters by it.
    /// </summary>
    public class ReqT5899 : ReqBase
    {
        /// <summary>
        /// 操作标识 
        /// 查询所有机构账号           0
        /// 根据机构代码查询机构账号    1
        /// 
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 机构代码
        /// </summary>
        public string branch_id = "";

        /// <summary>
        /// 客户代码
        /// </summary>
        public string acct_no = "";
    }
}
