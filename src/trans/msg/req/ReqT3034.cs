/*
 * Identifies one flow record by exchange date and serial number.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT3034 : ReqBase
    {
        public int oper_flag = 0;

        public String exch_date = ""; //交易所日期
        public String b_serial_no = ""; //流水序列号
    }
}
