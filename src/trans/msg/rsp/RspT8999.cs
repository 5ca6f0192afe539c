using System;


using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户密码修改 应答类
    /// </summary>
    public class RspT8999 : RspBase
    {
        /// <summary>
        /// 操作标志 0：查询（校验客户信息）1：修改密码 2：补充资料
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 问题1标志 
        ///  0 随机客户唯一标识一
        ///  1 出生日期
        /// </summary>
        public String question_id1 = "";
        /// <summary>
        /// 问题答案1
        /// </summary>
        public String question_content1 = "";

        /// <summary>
        /// 问题2标志 
        ///  2 手机号(首4位和末四位）
        ///  3 证件类型
        /// </summary>
        public String question_id2 = "";
         /// <summary>
        /// 问题2答案
        /// </summary>
        public String question_content2 = "";
		
		/// <summary>
        /// 客户名称
        /// </summary>
        public String cust_name = "";

        /// <summary>
        /// 邮递地址
        /// </summary>
        public String zipcode = "";

        /// <summary>
        /// 证件类型
        /// </summary>
        public String cert_type_id = "";

        /// <summary>
        /// 证件号码
        /// </summary>
        public String cert_num = "";

        /// <summary>
        /// 通信地址
        /// </summary>
        public String addr = "";

        /// <summary>
        /// 客户密码修改应答类
        /// </summary>
        public RspT8999() { }
    }
}
