/*
 * Requests one year's special dates of one date type, listed as strings in alm_spec_date.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT9016 : ReqBase
    {
        public int oper_flag = 0;
        public String year = ""; //操作年
        public String date_type = "";//日期类别,01-交割日，02-节假去
        public ArrayListMsg alm_spec_date = new ArrayListMsg();//String
    }
}
