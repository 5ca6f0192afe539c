
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 银行信息查询列表应答
    /// </summary>
    public class RspT3025 : RspBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string bank_no = ""; //银行编号 -- 字符型 2
        public string bank_abbr = ""; //银行简称 -- 字符型 4
        public string bank_name = ""; //银行名称 -- 字符型 80
        public string linkman_name = ""; //开户行行长 -- 字符型 40
        public string linkman_tel = ""; //开户行电话 -- 字符型 40
        public string linkman_fax = ""; //开户行传真 -- 字符型 40
        /// <summary>
        /// Only N and Y are listed for this one-character flag.
        /// </summary>
        public string bank_type = ""; //本地银行 N-否 Y-是 -- 字符型 1

        /// <summary>
        /// Results come back keyed by the keys given in the request. The table starts empty, never
        /// null.
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg(); //查询结果链表,按输入时的key返回 304
    }
}
