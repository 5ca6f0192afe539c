/*
 * Request message carrying an account number and the branch it moves to.
 */
namespace veldadex.trans.msg.req
{
    ///
    /// 融易通修改客户所属请求对象
    /// 
    public class ReqT2898 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string branch_id = "" ;//营业部编号

    }

}
