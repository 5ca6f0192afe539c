/*
 * Selects records by exchange date and bank code.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT7003 : ReqBase
    {
        public int oper_flag = 0;

        public String exch_date = "";     //交易日期
        public String bank_id = "";     //银行代码
    }
}
