using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 更改机构管理公司及分公司编码 应答类
    /// </summary>
    public class RspT2027 : RspBase
    {
        /// <summary>
        /// 操作标志 0：修改
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 更改机构管理公司及分公司编码
        /// </summary>
        public RspT2027() { }

    }
}
