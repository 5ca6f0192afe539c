/*
 * Exercises the message layer and its socket channel with no screen open, except for the error
 * dialog of the last test. A request header and body are serialized, their fields are copied into
 * a response, and that reply text is parsed back. Hashtable rows are turned into typed response
 * objects, and key=value fields are read from '#'-separated broadcast text. A length-prefixed
 * frame is echoed by a listener thread on loopback. The socket test overwrites the shared
 * Global.GServerInfo, which StubServerTests.Login reloads from NetConfig before it sends anything.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using veldadex;
using veldadex.comm;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace RennovelManager.Tests
{
    public class MessageCoreTests
    {
        /// <summary>
        /// Each call makes one row for a list field of a request, such as the account rows added
        /// below.
        /// </summary>
        private static ArrayListMsg Row(params string[] fields)
        {
            return new ArrayListMsg(fields);
        }

        [Fact]
        public void RequestHeaderAndBodyReadBackIntoResponse()
        {
            ReqHead head = new ReqHead();
            head.exch_code = "8001";
            head.user_id = "1001";
            ReqT3015 req = new ReqT3015();
            req.oper_flag = 1;
            req.cust_id = "张三";
            req.alm_inte_acct_no.Add(Row("1001", "黄金账户"));
            req.alm_inte_acct_no.Add(Row("1002", "白银"));
            string sReq = head.ToString() + req.ToString();
            // The header always serializes to 44 characters, so the reply below can reuse the
            // request's header by cutting the first 44 characters.
            Assert.Equal(44, head.ToString().Length);
            Assert.StartsWith("8001", sReq);

            RspT8001 sent = new RspT8001();
            sent.rsp_code = "00000000";
            sent.user_name = "张三";
            sent.no_affirm_rpt_num = 2;
            // The reply's menu rows come from the request's alm_inte_acct_no field, so row 0,
            // column 1 reads back as the name added to the first account row.
            sent.alm_menu_info = new ArrayListMsg(CommUtil.GetMsgFieldValue(sReq, "alm_inte_acct_no"));
            // The reply is 44 header characters, then the 8-character code, a '#' and the body.
            // The code therefore sits at positions 44 to 51, which Substring(44, 8) reads below.
            string sReply = sReq.Substring(0, 44) + "00000000#" + sent.ToString();

            RspT8001 got = new RspT8001();
            // The response code is taken from its fixed position in the reply before the body is
            // parsed.
            got.rsp_code = sReply.Substring(44, 8);
            got.Parse(sReply);
            Assert.True(MsgUtil.CheckRspCode(got));
            Assert.Equal("张三", got.user_name);
            Assert.Equal(2, got.no_affirm_rpt_num);
            Assert.Equal(2, got.alm_menu_info.Count);
            Assert.Equal("黄金账户", ((ArrayListMsg)got.alm_menu_info[0])[1]);
        }

        [Fact]
        public void HashtableMsgRowsBecomeObjects()
        {
            HashtableMsg htm = new HashtableMsg();
            System.Collections.Hashtable row = new System.Collections.Hashtable();
            row["variety_id"] = "Au";
            row["min_pickup"] = "1000";
            htm.Add(row);
            // The row goes out through ToString and comes back through the string constructor, so
            // the check covers both serialization and parsing.
            HashtableMsg back = new HashtableMsg(htm.ToString());
            // One object is expected for each parsed row, here a single RspT1004.
            object[] objs = back.ToObjects(typeof(RspT1004));
            Assert.Single(objs);
            Assert.Equal("Au", ((RspT1004)objs[0]).variety_id);
            // a row whose value count differs from the keys is skipped
            Assert.Equal(0, new HashtableMsg("a｜b｜∧1ˇ｜∧").Count);
        }

        [Fact]
        public void BroadcastFieldsAreRead()
        {
            // Every field ends with '#'. Both readers find a field by its key, and a key that is
            // absent gives null.
            string sMsg = "ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金#last=301.5#";
            Assert.Equal("onRecvSpotQuotation", CommUtil.GetGsiMsgFieldValue(sMsg, "ApiName"));
            Assert.Equal("黄金", CommUtil.GetMsgFieldValue(sMsg, "name"));
            Assert.Null(CommUtil.GetMsgFieldValue(sMsg, "nothing"));
        }

        [Fact]
        public void SocketChannelFramesAMessageOverLoopback()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint
            // further down.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The echo thread reads an 8-byte ASCII length header and then exactly that many body
            // bytes. It loops because Receive can return fewer bytes than asked. Then it sends the
            // header and the body back unchanged.
            Thread echo = new Thread(delegate()
            {
                using (Socket s = listener.AcceptSocket())
                {
                    byte[] len = new byte[8];
                    int n = 0;
                    while (n < 8) n += s.Receive(len, n, 8 - n, SocketFlags.None);
                    int iLen = int.Parse(System.Text.Encoding.ASCII.GetString(len));
                    byte[] body = new byte[iLen];
                    n = 0;
                    while (n < iLen) n += s.Receive(body, n, iLen - n, SocketFlags.None);
                    s.Send(len);
                    s.Send(body);
                }
            });
            echo.Start();
            // The channel takes its host and port from these global settings, which now point at
            // the listener.
            Global.GServerInfo.sTransHost = "127.0.0.1";
            Global.GServerInfo.sTransPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            SocketChannel ch = new SocketChannel(5000);
            Assert.True(ch.ConnectTransServer());
            ch.SendGoldMsg("user_name=张三#");
            // The text comes back equal only if the channel writes and reads the same 8-byte
            // decimal length header that the echo thread parses.
            Assert.Equal("user_name=张三#", ch.RecvGoldMsg());
            ch.CloseSocket();
            // Join waits until the echo thread has left its using block, so the listener stops
            // only after the accepted socket is closed.
            echo.Join();
            listener.Stop();
        }

        [Fact]
        public void CheckRspCodeShowsTheServerMessageOnFailure()
        {
            RspBase rsp = new RspBase();
            rsp.rsp_code = "00000000";
            // A code of all zeros passes without showing anything.
            Assert.True(MsgUtil.CheckRspCode(rsp));
            rsp.rsp_code = "HJ9999  ";
            rsp.rsp_msg = "密码错误";
            // The watcher must exist before the call. CheckRspCode shows the server's message in a
            // modal box, which would otherwise block the test until someone closed it.
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                Assert.False(MsgUtil.CheckRspCode(rsp));
                Assert.Contains("密码错误", watcher.All);
            }
        }
    }
}
