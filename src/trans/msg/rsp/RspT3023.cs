/*
 * Response describing one bank account: merchant code, number, name, opening branch and two
 * balances.
 */
namespace veldadex.trans.msg.rsp
{
    /**
     * 交易查询会员银行账户
     */
    public class RspT3023 : RspBase
    {

        public int oper_flag = 0 ;//操作标志
        public string bk_mer_code = "" ;//银行商户编码
        public string bk_acct_no = "" ;//银行账号
        public string bk_acct_name = "" ;//银行账户名称
        /// <summary>
        /// Balances are kept as strings, not numbers.
        /// </summary>
        public string bk_acct_bal = "" ;//银行账户余额
        public string bk_can_use_bal = "" ;//银行账户可用余额
        public string bk_open_branch_name = "" ;//银行开户支行名称


    }

}
