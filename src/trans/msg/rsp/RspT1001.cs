
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 数据字典维护应答
    /// </summary>
    public class RspT1001 : RspBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        public string code_type = ""; //类型 -- 字符型 2
        public string code_id = ""; //参数代码 -- 字符型 8
        public string code_desc = ""; //参数代码描述 -- 字符型 64

        /// <summary>
        /// Row code_type is listed as six characters, while the top-level code_type is two. Rows
        /// also carry field_len and data_type.
        /// </summary>
        public HashtableMsg htm_code_list = new HashtableMsg(); //查询结果链表,按输入时的key返回 304
        //明细成员：string code_type 类型 -- 字符型 6 ,string code_id 参数代码 -- 字符型 8, string code_desc 参数代码描述 -- 字符型 64, string field_len 长度 -- 字符型 3, string data_type 数据类型 -- 字符型 2

    }
}
