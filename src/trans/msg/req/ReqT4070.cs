
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 银期转账明细查询请求
    /// </summary>
    public class ReqT4070 : ReqBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        /// <summary>
        /// This is the only query key, a business identifier of up to 28 characters.
        /// </summary>
        public string local_order_no = ""; //业务标识 -- 字符型 28

    }
}
