/*
 * Names one customer by account, id and short name. htm_cust_info_list maps each cust_id to its
 * customer info.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT9086 : RspBase
    {
        public int oper_flag = 0;

        public String acct_no = "";  //客户账号
        public String cust_id = "";  //客户编号
        public String cust_abbr = "";   //客户简称

        public HashtableMsg htm_cust_info_list = new HashtableMsg();//cust_id -> cust_info
    }
}
