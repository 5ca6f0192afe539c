/*
 * Echoes the account, account type, customer type and product code, with the latest record date in
 * max_date.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT9031 : RspBase
    {
        public int oper_flag = 0;            //操作标志
        public String acct_no = "";     //客户账号
        public String acct_type = "";    //账户类型
        public String cust_type_id = ""; //客户类型
        public String prod_code = "";    //品种编码
        public String max_date = "";     //最大记录日期
        /// <summary>
        /// Starts empty and holds one min_date per key, keyed as its trailing comment shows.
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg();//charcode_git->min_date
    }
}
