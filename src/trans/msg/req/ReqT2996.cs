/*
 * Request for changing security questions by customer account, as the oper_flag comment describes.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2996:ReqBase
    {
        /// <summary>
        /// 0, 通过客户账户修改密保
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 客户账户
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// Two question-and-answer pairs and a new mobile number are sent with the account.
        /// </summary>
        public string question1 = "";
        
        public string answer1 = "";

        public string question2 = "";

        public string answer2 = "";

        public string new_mobile = "";
    }
}
