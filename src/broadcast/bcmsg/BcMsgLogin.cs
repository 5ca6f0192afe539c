namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// Login broadcast fields. Strings default to "" and bAgain to false when the message does not
    /// carry them.
    /// </summary>
    public class BcMsgLogin : BcMsgBase
    {
        /// <summary>
        /// 机构
        /// </summary>
        public string sBranch = "";
        /// <summary>
        /// 柜员
        /// </summary>
        public string sTeller = "";
        /// <summary>
        /// 客户账号
        /// </summary>
        public string sAcctNo = "";
        /// <summary>
        /// 密码
        /// </summary>
        public string sPassword = "";
        /// <summary>
        /// 终端类型
        /// </summary>
        public string sTermType = "";
        /// <summary>
        /// 是否重复登录
        /// </summary>
        public bool bAgain = false;
    }
}
