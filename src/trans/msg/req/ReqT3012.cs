/*
 * Names an account, a transfer method code and an amount that starts at zero.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT3012 : ReqBase
    {
        public int oper_flag = 0;

        public String acct_no = ""; //客户账号
        public String cash_oper_flag = ""; //转帐方式
        public double transfer_bal = 0.00; //转帐金额
    }
}
