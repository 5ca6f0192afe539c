/*
 * Concatenates the header fields into one string through CommUtil.Fill with widths 4, 1, 1, 2, 2,
 * 20 and 14, which add up to 44 characters; ToString passes the object's own term_type.
 */
using veldadex.comm;

namespace veldadex.trans.msg
{
    /// <summary>
    /// 交易请求头域，定长44个字符
    /// </summary>
    public class ReqHead
    {
        public string user_id = "";
        public string exch_code = "";
        public string branch_id = "";
        public string user_type = "";
        public string msg_flag = "";
        public string msg_type = "";
        public string term_type = "";

        public override string ToString()
        {
            return RiskToString(term_type);
        }

        /// <summary>
        /// 风险服务器的头域，终端类型由调用者给出
        /// </summary>
        public string RiskToString(string v_sTermType)
        {
            // Handler reads characters 0 to 3 as the function code and characters 10 to 29 as
            // user_id, so this order and these widths must stay as they are.
            return CommUtil.Fill(exch_code, ' ', 4, 'R') + CommUtil.Fill(msg_type, ' ', 1, 'R')
                + CommUtil.Fill(msg_flag, ' ', 1, 'R') + CommUtil.Fill(v_sTermType, ' ', 2, 'R')
                + CommUtil.Fill(user_type, ' ', 2, 'R') + CommUtil.Fill(user_id, ' ', 20, 'R')
                + CommUtil.Fill(branch_id, ' ', 14, 'R');
        }
    }
}
