/*
 * Feeds order and trade messages from the broadcast layer into the main form's order-flow and
 * match-flow tables, and supplies those tables' column keys and header captions. Each InsertNew
 * overload reads one message type, turns its exchange code into display text through
 * DBCache.GetCodeDesc, and passes the fields by position to Global.GMainForm. The row checks and
 * lookups only forward a local order number to the same form. Every method reads the static
 * Global.GMainForm, so it must be set before any call, or the call throws NullReferenceException.
 */
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;


namespace veldadex.trans
{
    /// <summary>
    /// Holds no state, only constants and static methods. Overload resolution on the message's
    /// static type picks which InsertNew body runs.
    /// </summary>
    public class EntrAndMatch
    {
        //报单成交流水表头
        public const string CN_LOCAL_ORDER_NO = "本地报单号";
        /// <summary>
        /// Each caption here pairs by suffix with an EN_ key below. The Cn and En column getters
        /// list the two sets in the same order, so index i of one list names index i of the other.
        /// </summary>
        public const string CN_ORDER_NO = "报单号";
        public const string CN_ORDER_TYPE = "报单类型";
        public const string CN_MATCH_NO = "成交流水号";
        public const string CN_ACCT_NO = "交易编码";
        public const string CN_CUST_ID = "客户代码";
        public const string CN_PROD_CODE = "合约代码";
        public const string CN_EXCH_CODE = "交易类型";
        public const string CN_ENTR_PRICE = "委托价格";
        public const string CN_ENTR_AMOUNT = "委托数量";
        public const string CN_REMAIN_AMOUNT = "未成交数量";
        public const string CN_ENTR_STAT = "报单状态";
        public const string CN_MATCH_PRICE = "成交价格";
        public const string CN_MATCH_AMOUNT = "成交数量";
        public const string CN_ACCEPT_TIME = "委托时间";
        public const string CN_MATCH_TIME = "成交时间";
        public const string CN_RSP_MSG = "操作信息";

        /// <summary>
        /// These keys identify columns. The entry list and the match list share order_no, acct_no,
        /// cust_id, prod_code and exch_code, but the price, amount and time columns differ between
        /// them.
        /// </summary>
        public const string EN_LOCAL_ORDER_NO = "local_order_no";
        public const string EN_ORDER_NO = "order_no";
        public const string EN_ORDER_TYPE = "order_type";
        public const string EN_MATCH_NO = "match_no";
        public const string EN_ACCT_NO = "acct_no";
        public const string EN_CUST_ID = "cust_id";
        public const string EN_PROD_CODE = "prod_code";
        /// <summary>
        /// Besides naming a column, this key is the category argument passed to DBCache.GetCodeDesc
        /// in every InsertNew method, so renaming it also changes that lookup.
        /// </summary>
        public const string EN_EXCH_CODE = "exch_code";
        public const string EN_ENTR_PRICE = "entr_price";
        public const string EN_ENTR_AMOUNT = "entr_amount";
        public const string EN_REMAIN_AMOUNT = "remain_amount";
        public const string EN_ENTR_STAT = "entr_stat";
        public const string EN_MATCH_PRICE = "match_price";
        public const string EN_MATCH_AMOUNT = "match_amount";
        public const string EN_ACCEPT_TIME = "accept_time";
        public const string EN_MATCH_TIME = "match_time";
        public const string EN_RSP_MSG = "rsp_msg";


        /// <summary>
        /// Puts a spot order on the order flow. The price goes through its own ToString, while
        /// amount and remainAmount pass through unchanged.
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTSpotOrder v_order)
        {
            // The row shows the string the cache returns for the exch_code category and this
            // message's code, not the raw code from TransUtil.
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            // Arguments are positional: local number, order number, account, client, instrument,
            // exchange text, price, amount, remaining, status, apply time, response message.
            // Reordering them here without changing the form's signature would silently fill the
            // wrong columns where the types agree.
            Global.GMainForm.InsertNewEntrFlow(v_order.localOrderNo,
                                               v_order.orderNo,
                                               v_order.acctNo,
                                               v_order.clientID,
                                               v_order.instID,
                                               sExchCode,
                                               v_order.price.ToString(),
                                               v_order.amount,
                                               v_order.remainAmount,
                                               v_order.status,
                                               v_order.applyTime,
                                               v_order.RspMsg);
        }

        /// <summary>
        /// Same field-for-field mapping as the spot order, for forward orders.
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTForwardOrder v_order)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(v_order.localOrderNo,
                                               v_order.orderNo,
                                               v_order.acctNo,
                                               v_order.clientID,
                                               v_order.instID,
                                               sExchCode,
                                               v_order.price.ToString(),
                                               v_order.amount,
                                               v_order.remainAmount,
                                               v_order.status,
                                               v_order.applyTime,
                                               v_order.RspMsg);
        }

        /// <summary>
        /// Same field-for-field mapping as the spot order, for deferred orders.
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTDeferOrder v_order)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(v_order.localOrderNo,
                                               v_order.orderNo,
                                               v_order.acctNo,
                                               v_order.clientID,
                                               v_order.instID,
                                               sExchCode,
                                               v_order.price.ToString(),
                                               v_order.amount,
                                               v_order.remainAmount,
                                               v_order.status,
                                               v_order.applyTime,
                                               v_order.RspMsg);
        }

        /// <summary>
        /// This message supplies its local number as localOrderID and has no price. The literal "-"
        /// fills the price slot, so the price column shows a dash.
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTDeferDeliveryAppOrder v_order)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(v_order.localOrderID,
                                               v_order.orderNo,
                                               v_order.acctNo,
                                               v_order.clientID,
                                               v_order.instID,
                                               sExchCode,
                                               "-",
                                               v_order.amount,
                                               v_order.remainAmount,
                                               v_order.status,
                                               v_order.applyTime,
                                               v_order.RspMsg);
        }

        /// <summary>
        /// Same mapping as the delivery-application order: localOrderID for the local number and
        /// "-" for the price.
        /// </summary>
        public static void InsertNewEntrFlow(BcMsgTMiddleAppOrder v_order)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_order));
            Global.GMainForm.InsertNewEntrFlow(v_order.localOrderID,
                                               v_order.orderNo,
                                               v_order.acctNo,
                                               v_order.clientID,
                                               v_order.instID,
                                               sExchCode,
                                               "-",
                                               v_order.amount,
                                               v_order.remainAmount,
                                               v_order.status,
                                               v_order.applyTime,
                                               v_order.RspMsg);
        }

        /// <summary>
        /// Match rows take nine arguments and carry no local order number, status or response
        /// message. orderNo is the only link back to an order-flow row.
        /// </summary>
        public static void InsertNewMatchFlow(BcMsgTSpotMatch v_match)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(v_match.matchNo,
                                                v_match.orderNo,
                                                v_match.acctNo,
                                                v_match.clientID,
                                                v_match.instID,
                                                sExchCode,
                                                v_match.price.ToString(),
                                                v_match.volume,
                                                v_match.matchTime);
        }

        /// <summary>
        /// Same mapping as the spot match, for forward matches.
        /// </summary>
        public static void InsertNewMatchFlow(BcMsgTForwardMatch v_match)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(v_match.matchNo,
                                                v_match.orderNo,
                                                v_match.acctNo,
                                                v_match.clientID,
                                                v_match.instID,
                                                sExchCode,
                                                v_match.price.ToString(),
                                                v_match.volume,
                                                v_match.matchTime);
        }

        /// <summary>
        /// Same mapping as the spot match, for deferred matches.
        /// </summary>
        public static void InsertNewMatchFlow(BcMsgTDeferMatch v_match)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(v_match.matchNo,
                                                v_match.orderNo,
                                                v_match.acctNo,
                                                v_match.clientID,
                                                v_match.instID,
                                                sExchCode,
                                                v_match.price.ToString(),
                                                v_match.volume,
                                                v_match.matchTime);
        }

        /// <summary>
        /// This match type has no price, so "-" fills the price slot, as in the application-order
        /// overloads.
        /// </summary>
        public static void InsertNewMatchFlow(BcMsgTDeferDeliveryAppMatch v_match)
        {
            string sExchCode = DBCache.GetCodeDesc(EntrAndMatch.EN_EXCH_CODE, TransUtil.GetExchCode(v_match));
            Global.GMainForm.InsertNewMatchFlow(v_match.matchNo,
                                                v_match.orderNo,
                                                v_match.acctNo,
                                                v_match.clientID,
                                                v_match.instID,
                                                sExchCode,
                                                "-",
                                                v_match.volume,
                                                v_match.matchTime);
        }

        // 得到报单流水列的英文名字
        public static ArrayListMsg GetEntrFlowColumnEnName()
        {
            // Builds a new list on each call, so a caller can change it without affecting later
            // calls. It has 13 keys and follows the InsertNewEntrFlow argument order, except that
            // order_type at index 2 has no argument in those calls.
            return new ArrayListMsg
                   {
                       EN_LOCAL_ORDER_NO,
                       EN_ORDER_NO,
                       EN_ORDER_TYPE,
                       EN_ACCT_NO,
                       EN_CUST_ID,
                       EN_PROD_CODE,
                       EN_EXCH_CODE,
                       EN_ENTR_PRICE,
                       EN_ENTR_AMOUNT,
                       EN_REMAIN_AMOUNT,
                       EN_ENTR_STAT,
                       EN_ACCEPT_TIME,
                       EN_RSP_MSG
                   };
        }

        // 得到报单流水列的中文名字
        public static ArrayListMsg GetEntrFlowColumnCnName()
        {
            // Must stay index-aligned with the English list. For example, index 2 is order_type
            // there and 报单类型 here. Adding or moving a column means editing both lists the same
            // way.
            return new ArrayListMsg
                   {
                       CN_LOCAL_ORDER_NO,
                       CN_ORDER_NO,
                       CN_ORDER_TYPE,
                       CN_ACCT_NO,
                       CN_CUST_ID,
                       CN_PROD_CODE,
                       CN_EXCH_CODE,
                       CN_ENTR_PRICE,
                       CN_ENTR_AMOUNT,
                       CN_REMAIN_AMOUNT,
                       CN_ENTR_STAT,
                       CN_ACCEPT_TIME,
                       CN_RSP_MSG
                   };
        }

        /// <summary>
        /// Forwards the local order number, a status string and the remaining amount to the main
        /// form. The decision comes entirely from the form's method of the same name.
        /// </summary>
        public static bool CheckEntrFlowIsInvalidation(string v_sLocalOrderNo, string v_sEntrStat, int iRemainAmount)
        {
            return Global.GMainForm.CheckEntrFlowIsInvalidation(v_sLocalOrderNo, v_sEntrStat, iRemainAmount);
        }

        /// <summary>
        /// The result is a WinForms DataGridViewRow, which is the only reason System.Windows.Forms
        /// is imported.
        /// </summary>
        public static DataGridViewRow GetEntrFlowRow(string v_sLocalOrderNo)
        {
            return Global.GMainForm.GetEntrFlowRow(v_sLocalOrderNo);
        }

        /// <summary>
        /// Forwards to the main form, so callers can test for a row by local order number before
        /// reading or inserting it.
        /// </summary>
        public static bool CheckEntrFlowExist(string v_sLocalOrderNo)
        {
            return Global.GMainForm.CheckEntrFlowExist(v_sLocalOrderNo);
        }

        // 得到成交流水列的英文名字
        public static ArrayListMsg GetMatchFlowColumnEnName()
        {
            // Nine keys in exactly the argument order of the InsertNewMatchFlow calls: match
            // number, order number, account, client, instrument, exchange text, price, volume,
            // time.
            return new ArrayListMsg
                   {
                       EN_MATCH_NO,
                       EN_ORDER_NO,
                       EN_ACCT_NO,
                       EN_CUST_ID,
                       EN_PROD_CODE,
                       EN_EXCH_CODE,
                       EN_MATCH_PRICE,
                       EN_MATCH_AMOUNT,
                       EN_MATCH_TIME
                   };
        }

        // 得到成交流水列的中文名字
        public static ArrayListMsg GetMatchFlowColumnCnName()
        {
            // Must stay index-aligned with the English match list, for example 成交价格 at index 6
            // against match_price.
            return new ArrayListMsg
                   {
                       CN_MATCH_NO,
                       CN_ORDER_NO,
                       CN_ACCT_NO,
                       CN_CUST_ID,
                       CN_PROD_CODE,
                       CN_EXCH_CODE,
                       CN_MATCH_PRICE,
                       CN_MATCH_AMOUNT,
                       CN_MATCH_TIME
                   };
        }




    }
}
