/*
 * Holds the order fields that ReqT4021, 4041, 4043, 4046, 4047 and 4048 inherit; each of those
 * adds preset b_market_id, bs and flag values.
 */
namespace veldadex.trans.msg
{
    /// <summary>
    /// 报单请求的基类，各交易方向的 ReqTxxxx 由它派生
    /// </summary>
    public class ReqP4001 : ReqBase
    {
        public string acct_no = "";
        public string cust_id = "";
        public string prod_code = "";
        public double entr_price = 0;
        public int entr_amount = 0;
        public string client_serial_no = "";
    }
}
