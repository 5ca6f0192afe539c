// Stands in for the trading system's market broadcast server: takes the link request
// (BcMsgReqLink), answers the "ConnectTest" heartbeat, forces out a user's earlier link on a new
// login, pushes the system status and the broadcasts of data/broadcast.txt once, a quote for each
// product about once a second, and the order and match returns of the orders the transaction port
// takes. Messages are ApiName=<name>#field=value#..., ApiName picking the program's BcTrans<name> class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace stub.server
{
    public class Market
    {
        private class Link
        {
            public Socket Sock;
            public string UserId = "";
        }

        private class OrderInfo
        {
            public string Code, LocalOrderNo, OrderNo, AcctNo, ProdCode, Bs;
            public double Price;
            public int Amount;
        }

        private static List<Link> m_links = new List<Link>();
        private static List<OrderInfo> m_orders = new List<OrderInfo>();
        private static Dictionary<string, double> m_last = new Dictionary<string, double>();
        private static int m_iSerial = 0;
        private static Random m_rand = new Random();

        public static string NextSerial()
        {
            return DateTime.Now.ToString("yyyyMMdd") + Interlocked.Increment(ref m_iSerial).ToString("D6");
        }

        /// <summary>
        /// One market link: the first frame is the link request, later frames are heartbeats.
        /// </summary>
        public static void Serve(Socket s)
        {
            Link link = new Link();
            link.Sock = s;
            string sReqLink = Encoding.UTF8.GetString(StubServer.RecvFrame(s));
            foreach (KeyValuePair<string, string> kv in Handler.ParseFields(sReqLink))
                if (kv.Key == "user_id")
                    link.UserId = kv.Value;
            Console.WriteLine("market link " + link.UserId);
            lock (m_links)
                m_links.Add(link);
            DataFile df = Data.Func("8001");
            string sStat;
            Send(link, "ApiName=onSysStatChange#sys_date=" + DateTime.Now.ToString("yyyyMMdd")
                + "#exch_date=" + DateTime.Now.ToString("yyyyMMdd")
                + "#m_sys_stat=" + (df.Fields.TryGetValue("m_sys_stat", out sStat) ? sStat : "")
                + "#b_sys_stat=" + (df.Fields.TryGetValue("b_sys_stat", out sStat) ? sStat : "") + "#");
            // Then each broadcast of data/broadcast.txt; one naming an acct_no goes to that user's link only.
            foreach (string sLine in Data.Broadcasts)
            {
                string sAcct = Handler.ParseFields(sLine).Find(kv => kv.Key == "acct_no").Value;
                if (sAcct == null || sAcct == link.UserId)
                    Send(link, sLine);
            }
            try
            {
                while (true)
                {
                    string sMsg = Encoding.UTF8.GetString(StubServer.RecvFrame(s));
                    if (sMsg == "ConnectTest")
                        Send(link, "ApiName=HeartTest#");
                }
            }
            finally
            {
                lock (m_links)
                    m_links.Remove(link);
            }
        }

        /// <summary>
        /// A new login (8001) of v_sUser: each market link that an earlier session of the user holds
        /// gets onForceLogout.
        /// </summary>
        public static void ForceLogout(string v_sUser)
        {
            Link[] links;
            lock (m_links)
                links = m_links.FindAll(l => l.UserId == v_sUser).ToArray();
            foreach (Link l in links)
                Send(l, "ApiName=onForceLogout#hint_msg=用户[" + v_sUser + "]已在别处登录，本次会话被强制退出！#");
        }

        private static void Send(Link v_link, string v_sMsg)
        {
            try
            {
                lock (v_link)
                    StubServer.SendFrame(v_link.Sock, Encoding.UTF8.GetBytes(v_sMsg));
            }
            catch (Exception)
            {
                lock (m_links)
                    m_links.Remove(v_link);
            }
        }

        private static void SendAll(string v_sMsg)
        {
            Link[] links;
            lock (m_links)
                links = m_links.ToArray();
            foreach (Link l in links)
                Send(l, v_sMsg);
        }

        /// <summary>
        /// The quote thread: each product of data/quotes.txt moves a little around its base price.
        /// </summary>
        public static void Start()
        {
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    if (Data.Quotes == null)
                        continue;
                    foreach (string[] row in Data.Quotes.Rows)
                        Quote(row);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private static string F(double v)
        {
            return v.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static void Quote(string[] row)
        {
            Table q = Data.Quotes;
            string sProd = Data.Cell(q, row, "prod_code");
            double dBase = double.Parse(Data.Cell(q, row, "last_settle"), CultureInfo.InvariantCulture);
            double dLast;
            lock (m_last)
            {
                if (!m_last.TryGetValue(sProd, out dLast))
                    dLast = dBase;
                dLast = Math.Round(dLast + (m_rand.Next(5) - 2) * 0.01 * Math.Max(1, dBase / 100), 2);
                m_last[sProd] = dLast;
            }
            double dTick = Math.Max(0.01, Math.Round(dBase / 1000, 2));
            StringBuilder sb = new StringBuilder();
            sb.Append("ApiName=onRecvSpotQuotation#instID=").Append(sProd)
              .Append("#name=").Append(Data.Cell(q, row, "name"))
              .Append("#lastSettle=").Append(F(dBase)).Append("#lastClose=").Append(F(dBase))
              .Append("#open=").Append(F(dBase)).Append("#high=").Append(F(Math.Max(dBase, dLast)))
              .Append("#low=").Append(F(Math.Min(dBase, dLast))).Append("#last=").Append(F(dLast));
            for (int i = 1; i <= 5; i++)
                sb.Append("#bid").Append(i).Append('=').Append(F(dLast - i * dTick)).Append("#bidLot").Append(i).Append("=").Append(10 * i)
                  .Append("#ask").Append(i).Append('=').Append(F(dLast + i * dTick)).Append("#askLot").Append(i).Append("=").Append(10 * i);
            sb.Append("#volume=").Append(m_rand.Next(100, 1000))
              .Append("#highLimit=").Append(F(dBase * 1.1)).Append("#lowLimit=").Append(F(dBase * 0.9))
              .Append("#upDown=").Append(F(dLast - dBase))
              // The rate goes unsigned, in percent: the board adds the sign of upDown to it.
              .Append("#upDownRate=").Append((dBase == 0 ? 0 : Math.Abs(dLast - dBase) / dBase * 100).ToString("0.0000", CultureInfo.InvariantCulture))
              .Append("#average=").Append(F(dLast))
              .Append("#quoteDate=").Append(DateTime.Now.ToString("yyyyMMdd"))
              .Append("#quoteTime=").Append(DateTime.Now.ToString("HH:mm:ss")).Append("#");
            SendAll(sb.ToString());
            if (Data.Cell(q, row, "market_id") == "02")
                SendAll("ApiName=onRecvDeferDeliveryQuotation#instID=" + sProd + "#bidLot=" + m_rand.Next(0, 50)
                    + "#askLot=" + m_rand.Next(0, 50) + "#midBidLot=" + m_rand.Next(0, 20) + "#midAskLot=" + m_rand.Next(0, 20) + "#");
        }

        public static double LastPrice(string v_sProd)
        {
            lock (m_last)
            {
                double d;
                if (m_last.TryGetValue(v_sProd, out d))
                    return d;
            }
            return BasePrice(v_sProd);
        }

        /// <summary>The product's base price (last settlement in quotes.txt), 0 for an unknown product.</summary>
        private static double BasePrice(string v_sProd)
        {
            string[] row = Data.FindRow(Data.Quotes, "prod_code", v_sProd);
            return row == null ? 0 : double.Parse(Data.Cell(Data.Quotes, row, "last_settle"), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An order (4011 4012 4021 4022 4041-4048): numbers in the reply, then an order return and
        /// a match return on the market links, built from the order's own product, price and amount.
        /// An order priced away from the market gets no match return (it stays open); one outside the
        /// day's limits fails (status 2).
        /// </summary>
        public static void Order(string v_sCode, Dictionary<string, string> v_req, Dictionary<string, string> v_rsp)
        {
            OrderInfo o = new OrderInfo();
            o.Code = v_sCode;
            o.LocalOrderNo = NextSerial();
            o.OrderNo = "E" + o.LocalOrderNo;
            string s;
            o.AcctNo = v_req.TryGetValue("acct_no", out s) ? s : "";
            o.ProdCode = v_req.TryGetValue("prod_code", out s) ? s : "";
            o.Bs = v_req.TryGetValue("bs", out s) ? s : "";
            o.Price = v_req.TryGetValue("entr_price", out s) && s.Length > 0 ? double.Parse(s, CultureInfo.InvariantCulture) : 0;
            if (o.Price == 0)
                o.Price = LastPrice(o.ProdCode);
            o.Amount = v_req.TryGetValue("entr_amount", out s) && s.Length > 0 ? int.Parse(s) : 0;
            string sOffset = v_req.TryGetValue("offset_flag", out s) ? s : "";
            lock (m_orders)
                m_orders.Add(o);
            v_rsp["local_order_no"] = o.LocalOrderNo;
            v_rsp["order_no"] = o.OrderNo;

            string sDate = DateTime.Now.ToString("yyyyMMdd"), sTime = DateTime.Now.ToString("HH:mm:ss");
            string sMatchNo = "M" + o.LocalOrderNo;
            string sCommon = "#instID=" + o.ProdCode + "#clientID=" + o.AcctNo + "#acctNo=" + o.AcctNo
                + "#buyOrSell=" + o.Bs + "#orderNo=" + o.OrderNo + "#RspCode=RSP000000#RspMsg=成功";
            string sOrder = sCommon + "#applyDate=" + sDate + "#applyTime=" + sTime + "#price=" + F(o.Price)
                + "#amount=" + o.Amount + "#remainAmount=" + o.Amount + "#status=o#traderID=" + o.AcctNo;
            string sMatch = sCommon + "#matchNo=" + sMatchNo + "#matchDate=" + sDate + "#matchTime=" + sTime
                + "#price=" + F(o.Price) + "#volume=" + o.Amount + "#localOrderNo=" + o.LocalOrderNo;
            string sOrderApi, sMatchApi;
            if (v_sCode == "4011" || v_sCode == "4012")
            {
                sOrderApi = "onRecvRtnSpotOrder#localOrderNo=" + o.LocalOrderNo + sOrder;
                sMatchApi = "onRecvRtnSpotMatch" + sMatch;
            }
            else if (v_sCode == "4021" || v_sCode == "4022")
            {
                sOrderApi = "onRecvRspForwardOrder#localOrderNo=" + o.LocalOrderNo + sOrder;
                sMatchApi = "onRecvRtnForwardMatch" + sMatch;
            }
            else if (string.Compare(v_sCode, "4044") <= 0)
            {
                sOrderApi = "onRecvRtnDeferOrder#localOrderNo=" + o.LocalOrderNo + "#offSetFlag=" + sOffset + sOrder;
                sMatchApi = "onRecvRtnDeferMatch#offsetFlag=" + sOffset + sMatch;
            }
            else if (v_sCode == "4045" || v_sCode == "4046")
            {
                sOrderApi = "onRecvRtnDeferDeliveryAppOrder#localOrderID=" + o.LocalOrderNo + sOrder;
                sMatchApi = "onRecvRtnDeferDeliveryAppMatch#middleFlag=0" + sMatch;
            }
            else
            {
                sOrderApi = "onRecvRtnMiddleAppOrder#localOrderID=" + o.LocalOrderNo + sOrder;
                sMatchApi = "onRecvRtnDeferDeliveryAppMatch#middleFlag=1" + sMatch;
            }
            string sDone = sOrderApi.Replace("#remainAmount=" + o.Amount + "#status=o", "#remainAmount=0#status=c");
            // A buy priced 5% below the market, or a sell 5% above it, stays open (no match).
            double dLast = LastPrice(o.ProdCode);
            bool bOpen = o.Bs == "b" ? o.Price < dLast * 0.95 : o.Bs == "s" && o.Price > dLast * 1.05;
            // Priced outside the day's limits (10% around the base price): a failed order (status 2).
            double dBase = BasePrice(o.ProdCode);
            if (dBase > 0 && (o.Price > dBase * 1.1 || o.Price < dBase * 0.9))
            {
                bOpen = true;
                sOrderApi = sOrderApi.Replace("#status=o", "#status=2").Replace("#RspMsg=成功", "#RspMsg=委托价格超出涨跌停板");
            }
            Thread t = new Thread(() =>
            {
                Thread.Sleep(300);
                SendAll("ApiName=" + sOrderApi + "#");
                if (bOpen)
                    return;
                Thread.Sleep(300);
                SendAll("ApiName=" + sMatchApi + "#");
                SendAll("ApiName=" + sDone + "#");
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 4061: a cancel of an order taken here (order_no or local_order_no); pushes the cancel
        /// return of the order's market.
        /// </summary>
        public static bool Cancel(Dictionary<string, string> v_req)
        {
            string sOrderNo, sLocal;
            v_req.TryGetValue("order_no", out sOrderNo);
            v_req.TryGetValue("local_order_no", out sLocal);
            OrderInfo o;
            lock (m_orders)
                o = m_orders.Find(x => x.OrderNo == sOrderNo || x.LocalOrderNo == sLocal);
            if (o == null)
                return false;
            string sApi;
            if (o.Code == "4011" || o.Code == "4012")
                sApi = "onRecvRspSpotOrderCancel";
            else if (o.Code == "4021" || o.Code == "4022")
                sApi = "onRecvRspForwardOrderCancel";
            else if (o.Code == "4047" || o.Code == "4048")
                sApi = "onRecvRtnMiddleAppOrderCancel";
            else
                sApi = "onRecvRtnDeferDeliveryAppOrderCancel";
            SendAll("ApiName=" + sApi + "#orderNo=" + o.OrderNo + "#localOrderID=" + o.LocalOrderNo
                + "#instID=" + o.ProdCode + "#RspCode=RSP000000#RspMsg=撤单成功#");
            return true;
        }
    }
}
