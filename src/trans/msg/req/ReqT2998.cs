/*
 * Request carrying an operation flag, a mobile phone number, two question and answer pairs and a
 * new password, all strings that default to empty.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2998:ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        public string mobile_phone = (string)"";
        public string question1 = (string)"";
        public string answer1 = (string)"";
        public string question2 = (string)"";
        public string answer2 = (string)"";
        public string new_password = (string)"";
        #endregion

        public ReqT2998(){}
    }
}
