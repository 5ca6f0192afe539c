/*
 * Maps between market ids, product codes, order sides and the four-digit exchange code strings
 * found in broadcast order and match messages. A market id selects a fixed list of codes, which
 * the fill methods load into a combo box or checked list box, each with its description from
 * DBCache. A product code is first resolved to its market id through the same cache. The
 * GetExchCode overloads turn a message's side, plus an offset or middle flag where one exists,
 * into one code, and GetProdBS turns a code back into "b" or "s". It also builds client serial
 * numbers from the clock and classifies status strings.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

using veldadex.control;

using veldadex.dbcache;

using veldadex.broadcast.bcmsg;

namespace veldadex.trans
{
    /// <summary>
    /// Has only static members and no fields, so calls share no state apart from what DBCache
    /// holds.
    /// </summary>
    public class TransUtil
    {
        /// <summary>
        /// Scans the cached product list in order and returns the market_id of the first entry
        /// whose prod_code equals the argument. Returns null when nothing matches, so callers must
        /// check the result before using it.
        /// </summary>
        public static String GetProdCodeMarket(String v_sProdCode)
        {
            ProdCode[] list = DBCache.GetProdCode(false);
            foreach (ProdCode prod in list)
            {
                if (prod.prod_code.Equals(v_sProdCode)) return prod.market_id;
            }
            return null;
        }
        /// <summary>
        /// Builds a new list on every call, so a caller may change it freely. "00" gives 4011 and
        /// 4012, "01" gives 4021 and 4022, and "02" gives 4041 to 4048. Any other id, including
        /// empty, gives all twelve codes. Null also lands there, since "00".Equals(null) is false.
        /// </summary>
        public static ArrayListMsg GetExchCodeByMarketID(String v_sMarketID)
        {
            ArrayListMsg alm = new ArrayListMsg();
            if ("00".Equals(v_sMarketID))
            {
                alm.Add("4011");
                alm.Add("4012");
            }
            else if ("01".Equals(v_sMarketID))
            {
                alm.Add("4021");
                alm.Add("4022");
            }
            else if ("02".Equals(v_sMarketID))
            {
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                alm.Add("4045");
                alm.Add("4046");
                alm.Add("4047");
                alm.Add("4048");
            }
            else
            {
                // Fallback: the three market lists joined in order, so an unknown id such as "03"
                // fills a selector with every code.
                alm.Add("4011");
                alm.Add("4012");
                alm.Add("4021");
                alm.Add("4022");
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                alm.Add("4045");
                alm.Add("4046");
                alm.Add("4047");
                alm.Add("4048");
            }
            return alm;
        }

        /// <summary>
        /// "b" gives 4011 and "s" gives 4012. Any other value, such as upper-case "B", yields an
        /// empty string, not null.
        /// </summary>
        public static String GetExchCode(BcMsgTSpotOrder v_TSpotOrder)
        {
            if ("b" == v_TSpotOrder.buyOrSell) return "4011";
            else if ("s" == v_TSpotOrder.buyOrSell) return "4012";
            else return "";
        }
        /// <summary>
        /// Same mapping as the spot order overload, read from the match message.
        /// </summary>
        public static String GetExchCode(BcMsgTSpotMatch v_TSpotOrder)
        {
            if ("b" == v_TSpotOrder.buyOrSell) return "4011";
            else if ("s" == v_TSpotOrder.buyOrSell) return "4012";
            else return "";
        }
        /// <summary>
        /// Forward order: "b" gives 4021 and "s" gives 4022, otherwise an empty string.
        /// </summary>
        public static String GetExchCode(BcMsgTForwardOrder v_TForwardOrder)
        {
            if ("b" == v_TForwardOrder.buyOrSell) return "4021";
            else if ("s" == v_TForwardOrder.buyOrSell) return "4022";
            else return "";
        }
        public static String GetExchCode(BcMsgTForwardMatch v_TForwardOrder)
        {
            if ("b" == v_TForwardOrder.buyOrSell) return "4021";
            else if ("s" == v_TForwardOrder.buyOrSell) return "4022";
            else return "";
        }
        /// <summary>
        /// Two-level choice. offSetFlag "0" picks 4041 for "b" or 4042 for "s". Any other flag,
        /// including empty or null, picks 4043 for "s" or 4044 for "b". That matches GetProdBS,
        /// where 4043 returns "s". An unknown side falls through both branches to the final empty
        /// string.
        /// </summary>
        public static String GetExchCode(BcMsgTDeferOrder v_TDeferOrder)
        {
            if ("0" == v_TDeferOrder.offSetFlag)
            {
                if ("b" == v_TDeferOrder.buyOrSell) return "4041";
                else if ("s" == v_TDeferOrder.buyOrSell) return "4042";
            }
            else
            {
                if ("s" == v_TDeferOrder.buyOrSell) return "4043";
                else if ("b" == v_TDeferOrder.buyOrSell) return "4044";
            }
            // Reached only when buyOrSell matched neither value in the chosen branch.
            return "";
        }
        /// <summary>
        /// Same rules as the defer order overload, but the flag comes from offsetFlag, spelled
        /// differently on the match message.
        /// </summary>
        public static String GetExchCode(BcMsgTDeferMatch v_TDeferOrder)
        {
            if ("0" == v_TDeferOrder.offsetFlag)
            {
                if ("b" == v_TDeferOrder.buyOrSell) return "4041";
                else if ("s" == v_TDeferOrder.buyOrSell) return "4042";
            }
            else
            {
                if ("s" == v_TDeferOrder.buyOrSell) return "4043";
                else if ("b" == v_TDeferOrder.buyOrSell) return "4044";
            }
            return "";
        }
        /// <summary>
        /// This message has no middle flag, so it only yields 4045 or 4046. 4047 and 4048 come from
        /// the match overload or from BcMsgTMiddleAppOrder.
        /// </summary>
        public static String GetExchCode(BcMsgTDeferDeliveryAppOrder v_TDeferDeliveryAppOrder)
        {
            if ("b" == v_TDeferDeliveryAppOrder.buyOrSell) return "4045";
            else if ("s" == v_TDeferDeliveryAppOrder.buyOrSell) return "4046";
            else return "";
        }
        /// <summary>
        /// middleFlag "0" keeps 4045 and 4046. Any other value switches to 4047 and 4048, the same
        /// codes GetExchCode(BcMsgTMiddleAppOrder) returns.
        /// </summary>
        public static String GetExchCode(BcMsgTDeferDeliveryAppMatch v_TDeferDeliveryAppOrder)
        {
            if ("0" == v_TDeferDeliveryAppOrder.middleFlag)
            {
                if ("b" == v_TDeferDeliveryAppOrder.buyOrSell) return "4045";
                else if ("s" == v_TDeferDeliveryAppOrder.buyOrSell) return "4046";
            }
            else
            {
                if ("b" == v_TDeferDeliveryAppOrder.buyOrSell) return "4047";
                else if ("s" == v_TDeferDeliveryAppOrder.buyOrSell) return "4048";
            }
            return "";
        }

        /// <summary>
        /// Returns false only for "1", "o", "p" and "2". Everything else, including empty and null,
        /// returns true. The check is case sensitive, so "O" returns true.
        /// </summary>
        public static Boolean CheckEntrFlowInvalidation(String v_sBEntrStat)
        {
            if ("1" == v_sBEntrStat || "o" == v_sBEntrStat || "p" == v_sBEntrStat || "2" == v_sBEntrStat) return false;
            else return true;
        }
        public static String GetExchCode(BcMsgTMiddleAppOrder v_TMiddleAppOrder)
        {
            if ("b" == v_TMiddleAppOrder.buyOrSell) return "4047";
            else if ("s" == v_TMiddleAppOrder.buyOrSell) return "4048";
            else return "";
        }
        /// <summary>
        /// Clears first, so repeated calls replace entries instead of appending them. Each code is
        /// then added with its "exch_code" description from DBCache, in the order
        /// GetExchCodeByMarketID returns.
        /// </summary>
        public static void SetExchCodeByMarketID(ComboBoxChar v_cmbExchCode, String v_sMarketID)
        {
            v_cmbExchCode.Items.Clear();
            ArrayListMsg exch_code_list = GetExchCodeByMarketID(v_sMarketID);
            foreach (String exch_code in exch_code_list)
            {
                String exch_code_desc = DBCache.GetCodeDesc("exch_code", exch_code);
                v_cmbExchCode.AddItem(exch_code, exch_code_desc);
            }
        }
        /// <summary>
        /// Same fill as the combo box overload, for a checked list box.
        /// </summary>
        public static void SetExchCodeByMarketID(CheckedListBoxGold v_clbgCodeTable, String v_sMarketID)
        {
            v_clbgCodeTable.Items.Clear();
            ArrayListMsg exch_code_list = GetExchCodeByMarketID(v_sMarketID);
            foreach (String exch_code in exch_code_list)
            {
                String exch_code_desc = DBCache.GetCodeDesc("exch_code", exch_code);
                v_clbgCodeTable.AddItem(exch_code, exch_code_desc);
            }
        }
        /// <summary>
        /// Resolves the product's market_id through DBCache and delegates. prod is read directly,
        /// so the product code must be known to the cache. The clear here is repeated inside the
        /// delegated call.
        /// </summary>
        public static void SetExchCodeByProdCode(ComboBoxChar v_cmbExchCode, String v_sProdCode)
        {
            v_cmbExchCode.Items.Clear();
            ProdCode prod = DBCache.GetProdCodeInfo(v_sProdCode);
            TransUtil.SetExchCodeByMarketID(v_cmbExchCode, prod.market_id);
        }
        /// <summary>
        /// Account number plus tenths of seconds since midnight. At 01:00:00.7 the seconds total
        /// 3600.7, giving "36007" tenths once multiplied and cast.
        /// </summary>
        public static String GetClientSerialNo(String v_sAcctNo)
        {
            // The multiply happens before the cast, so the tenths digit is kept; two calls within
            // the same tenth of a second for one account give the same number.
            int iTenthsSinceMidnight = (int)(DateTime.Now.TimeOfDay.TotalSeconds * 10);
            // There is no separator or zero padding, so the suffix runs from "0" just after
            // midnight to "863999" at 23:59:59.9. For example, account "A1" at 00:00:05.0 gives
            // "A150".
            return v_sAcctNo + iTenthsSinceMidnight.ToString();
        }
        /// <summary>
        /// Inverse of the GetExchCode overloads: each of the twelve codes maps back to the side
        /// that produced it, so 4043 gives "s" and 4044 gives "b". Unknown codes give an empty
        /// string. The argument must not be null, because Equals is called on it.
        /// </summary>
        public static String GetProdBS(String v_sExchCode)
        {
            if (v_sExchCode.Equals("4011")) //现货买入开仓
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4012")) //现货卖出开仓
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4021"))//远期买入开仓
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4022"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4041"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4042"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4043"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4044"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4045"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4046"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4047"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4048"))
            {
                return "s";
            }
            else
            {
                return "";
            }
        }
    }
}
