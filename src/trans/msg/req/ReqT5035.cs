/*
 * Holds one impawn record's header fields, its open and check stamps, and a list of flow details.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT5035 : ReqBase
    {
        public int oper_flag = 0;

        public String local_impawn_no = "";
        public String impawn_no = "";
        public String impawn_flag = "";
        public String out_cust_id = "";
        public String in_cust_id = "";
        public String contact_no = "";
        public String loan_no = "";
        public double loan_bal = 0;
        public String due_date = "";
        public String impawn_stat = "";
        public long count = 0;

        public String variety_id = "";
        public long impawn_std_amt = 0;
        public String check_stat = "";
        /// <summary>
        /// The o_ and c_ groups each hold a terminal type, a teller id and a date, in parallel.
        /// </summary>
        public String o_term_type = "";
        public String o_teller_id = "";
        public String o_date = "";
        public String c_term_type = "";
        public String c_teller_id = "";
        public String c_date = "";
        public String stor_id = "";

        /// <summary>
        /// Starts as an empty list, not null, so callers can add detail entries at once. This class
        /// doesn't fix the element type.
        /// </summary>
        public ArrayListMsg alm_impawn_flow_detail = new ArrayListMsg();
    }
}
