namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 交易系统状态广播消息
    /// </summary>
    public class  BcMsgSysStat : BcMsgBase
    {
     
        /// <summary>
        /// 系统日期
        /// </summary>
        public  string sys_date = ""  ;

        /// <summary>
        /// 交易日期
        /// </summary>
        public  string exch_date = ""  ;

        /// <summary>
        /// 推盘系统状态
        /// </summary>
        public  string m_sys_stat = ""  ;

        /// <summary>
        /// 交易系统状态
        /// </summary>
        public  string b_sys_stat = ""  ;

   
    }
}
