/*
 * Extends ReqP4001 with market "00" and side "s", which pair with exchange code 4012 in TransUtil.
 */
using System;

namespace veldadex.trans.msg.req
{
    public class ReqT4012 : ReqP4001
    {
        public String b_market_id = "00";
        public String bs = "s";
    }
}
