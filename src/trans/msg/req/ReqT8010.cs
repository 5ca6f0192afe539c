using System;

using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 品种切换通知 请求类
    /// </summary>
    public class ReqT8010 : ReqBase
    {
        /// <summary>
        /// 操作标志 0:停用 1:启用
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 分公司标识 为空，表示系统近端（近端只有一条记录）
        ///            非空时，必须与信息系统中的分公司标识一致
        ///                    同时应保证品种和分公司对应的唯一性
        /// </summary>
        public String branch_id = "";

        /// <summary>
        /// 品种切换通知请求类
        /// </summary>
        public ReqT8010() { }
    }
}
