/*
 * Carries an operation flag, a bank number and bk_mer_code.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT3023 : ReqBase
    {
        public int oper_flag = 0;//操作标志
        public String bank_no = "";
        public String bk_mer_code = "";
    }
}
