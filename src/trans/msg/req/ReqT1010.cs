/*
 * Holds account query filters: type, status, branch, grade, customer type, customer id and account
 * number.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT1010 : ReqBase
    {
        public int oper_flag = 0;//操作标志

        public String acct_type = "";     //账户类型
        public String acct_stat = "";    //账户状态
        public String branch_id = "";     //机构编码
        /// <summary>
        /// Starts as "1" and is_query_normal as "0", while the other filters start empty.
        /// </summary>
        public String is_contain_sub = "1";//是否包含下级机构
        public String grade_id = "";      //客户级别
        public String cust_type_id = "";  //客户类型
        public String cust_id = ""; //客户编码
        public String acct_no = ""; //客户账号
        public String is_query_normal = "0"; //是否查询正常客户

    }
}
