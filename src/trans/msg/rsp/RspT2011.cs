/*
 * Response holding an account number and its customer ID.
 */
namespace veldadex.trans.msg.rsp
{
    ///
    /// 按账号查询客户请求对象
    /// 
    public class RspT2011 : RspBase
    {

        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string cust_id = "" ;//客户号


    }

}
