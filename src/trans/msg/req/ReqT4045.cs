/*
 * Extends ReqP4001 with market "02", side "b" and deli_flag "1". Market "02" lists codes 4041 to
 * 4048 in TransUtil.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT4045 : ReqP4001
    {
        public String b_market_id = "02";
        public String offset_flag = "";
        public String deli_flag = "1";
        public String bs = "b";
        public String cov_type = "";
    }
}
