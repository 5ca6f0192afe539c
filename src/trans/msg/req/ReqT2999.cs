
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户开户请求
    /// </summary>
    public class ReqT2999 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        /// <summary>
        /// All fields default to empty strings. The listed widths are maximum lengths, so longer
        /// values must be shortened or refused before sending.
        /// </summary>
        public string acct_no = ""; //资金账号 -- 字符型 14 -
        public string cust_name = ""; //客户姓名 -- 字符型 40 -
        public string sex = ""; //性别 -- 字符型 1 -
        public string mobile_phone = ""; //移动电话 -- 字符型 12 -
        /// <summary>
        /// Four-character code tied to the mobile phone above.
        /// </summary>
        public string verify_code = ""; //电话验证码 -- 字符型 4 -
        public string account_no = ""; //银行账号 -- 字符型 32 -
        public string cert_type_id = ""; //证件类型 -- 字符型 6 -
        public string cert_num = ""; //证件号码 -- 字符型 32 -
        public string branch_id = ""; //分支机构 -- 字符型 4 -
        public string zipcode = ""; //邮编 -- 字符型 6 -
        public string addr = ""; //通讯地址 -- 字符型 80 -
        public string email = ""; //电子邮件 -- 字符型 64 -
        public string qq = ""; //qq号码 -- 字符型 12 -
        public string msn = ""; //msn号码 -- 字符型 64 -
        public string fax = ""; //传真 -- 字符型 20 -
        /// <summary>
        /// Both passwords are carried as strings of up to 32 characters in this request.
        /// </summary>
        public string exch_pwd = ""; //密码设置 -- 字符型 32 -
        public string fund_pwd = ""; //资金密码 -- 字符型 32 -
        /// <summary>
        /// Five question and answer pairs follow, each up to 80 characters.
        /// </summary>
        public string question1 = ""; //密保问题1 -- 字符型 80 -
        public string answer1 = ""; //答案1 -- 字符型 80 -
        public string question2 = ""; //密保问题2 -- 字符型 80 -
        public string answer2 = ""; //答案2 -- 字符型 80 -
        public string question3 = ""; //密保问题3 -- 字符型 80 -
        public string answer3 = ""; //答案3 -- 字符型 80 -
        public string question4 = ""; //密保问题4 -- 字符型 80 -
        public string answer4 = ""; //答案4 -- 字符型 80 -
        public string question5 = ""; //密保问题5 -- 字符型 80 -
        public string answer5 = ""; //答案5 -- 字符型 80 -
        /// <summary>
        /// Two-character bank number, the same width as bank_no in the bank listing reply.
        /// </summary>
        public string bank_no = ""; //银行编号 -- 字符型 2 -

    }
}
