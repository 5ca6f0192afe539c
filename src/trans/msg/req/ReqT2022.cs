/*
 * Carries an account number and type with old and new values for both passwords.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT2022 : ReqBase
    {
        public int oper_flag = 0;//操作标志
        public String acct_no = "";
        public String acct_type = "";
        public String old_exch_pwd = "";
        public String exch_pwd = "";
        public String old_fund_pwd = "";
        public String fund_pwd = "";
    }
}
