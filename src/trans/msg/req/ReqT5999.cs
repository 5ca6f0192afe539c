/*
 * Withdrawal request for an account and variety; the amount is sent as text, not a number.
 */
namespace veldadex.trans.msg.req
{
    ///
    ///金属商城交易提领流水请求
    ///
    public class ReqT5999 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string acct_no = "" ;//账号
        public string variety_id = "" ;//品种代码
        public string amount = "" ;//申请提领数量
    }

}
