/*
 * Request for system parameters, filtered by account, account type, customer type and self_login;
 * each defaults to empty.
 */
namespace veldadex.trans.msg.req
{
    ///
    /// 取系统参数信息请求对象
    /// 
    public class ReqT9050 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string acct_type = "" ;//账户类型
        public string cust_type_id = "" ;//客户类型
        public string self_login = "" ;//客户自信

    }

}
