
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 系统参数维护请求
    /// </summary>
    public class ReqT9030 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string para_id = ""; //参数标识 -- 字符型 8
        public string para_type = ""; //参数类型 -- 字符型 1
        public string para_desc = ""; //参数描述 -- 字符型 24
        /// <summary>
        /// The value is held as text of up to 64 characters, whatever para_type says.
        /// </summary>
        public string para_value = ""; //参数取值 -- 字符型 64

    }
}
