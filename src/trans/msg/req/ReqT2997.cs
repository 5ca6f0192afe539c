/*
 * Request message carrying an account number plus its new profile and contact fields, all
 * defaulting to empty strings.
 */
namespace veldadex.trans.msg.req
{
    ///
    /// 交易员修改会员信息请求对象
    /// 
    public class ReqT2997 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string cust_name = "" ;//客户名称（用户昵称）
        public string fax = "" ;
        public string zipcode = "" ;
        public string address = "" ;
        public string email = "" ;
        public string qq = "" ;
        public string msn = "" ;
    }

}
