using System.Text.RegularExpressions ;                       //正则表达式帮助类

namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 新交所公告广播
    /// </summary>
    public class BcMsgTNewBourseBulletin : BcMsgBase
    {

        /// <summary>
        /// 序列号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 公告标题
        /// </summary>
        public string title = "";


    }
}
