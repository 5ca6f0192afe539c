/*
 * Describes one sheet record: sheet numbers, account and customer, variety, amount, pickup person
 * and credentials, and a date range.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT5101 : ReqBase
    {
        public int oper_flag = 0;

        public String local_sheet_no = "";
        public String sheet_no = "";
        public String acct_no = "";
        public String cust_id = "";
        public String variety_id = "";
        /// <summary>
        /// Held as a string, unlike the double amounts in other requests, so its formatting is left
        /// to the caller.
        /// </summary>
        public String app_amount = "";
        public String city_code = "";
        public String stor_id = "";
        public String take_man = "";
        public String cert_type_id = "";
        public String cert_num = "";
        public String app_pwd = "";
        public String app_record = "";
        public String take_date = "";
        public String start_date = "";
        public String end_date = "";
    }
}
