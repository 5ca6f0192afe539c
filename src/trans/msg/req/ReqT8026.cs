/*
 * Carries three optional trader filters, each empty unless the caller sets it.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT8026 : ReqBase
    {
        public int oper_flag = 0;

        public String trader_id = "";   //交易员代码(可选)
        public String member_id = "";   //会员代码(可选)
        public String trader_name = "";   //交易员名称(可选)
    }
}
