/*
 * Sends login and order messages straight through MsgUtil to the configured server, without the
 * login screen. Login builds request 8001 for user 1002 with an MD5-hashed password and puts that
 * user in the shared request header only for the call. The order test needs the logged-in main
 * window, whose dispatch thread moves the returns from the broadcast queue into its match grid.
 */
using System.Threading;
using veldadex;
using veldadex.control;
using veldadex.comm;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace RennovelManager.Tests
{
    public class StubServerTests : IClassFixture<SessionFixture>
    {
        private static RspT8001 Login(string v_sPwd)
        {
            // The server settings are reloaded because MessageCoreTests points them at a loopback
            // listener.
            Global.GServerInfo = NetConfig.GetCurrNetInfo();
            // 1002: a login of 1001 would force out the session's market link.
            string sUser = Global.GReqHead.user_id;
            // The header's user id is swapped for this request and restored after the call.
            Global.GReqHead.user_id = "1002";
            ReqT8001 req = new ReqT8001();
            req.oper_flag = 1;
            req.user_id = "1002";
            req.user_pwd = CommUtil.MD5(v_sPwd);
            RspT8001 rsp = new RspT8001();
            Assert.True(MsgUtil.TransForNormal(req, rsp));
            Global.GReqHead.user_id = sUser;
            return rsp;
        }

        [Fact]
        public void LoginFillsTheMenuRowsAndAWrongPasswordIsRefused()
        {
            RspT8001 rsp = Login("123456");
            Assert.Equal("00000000", rsp.rsp_code);
            Assert.True(rsp.alm_menu_info.Count > 10);
            // Each menu row carries 9 fields.
            Assert.Equal(9, ((ArrayListMsg)rsp.alm_menu_info[0]).Count);
            // A wrong password still completes the exchange, since TransForNormal passes the
            // assert, but the reply carries a failing code and a message.
            RspT8001 refused = Login("bad");
            Assert.NotEqual("00000000", refused.rsp_code);
            Assert.NotEqual("", refused.rsp_msg);
        }

        [Fact]
        public void AnOrderSendsItsReturnsToTheBroadcastQueue()
        {
            TestSession.Login();
            ReqT4011 order = new ReqT4011();
            order.acct_no = "1001";
            order.prod_code = "Au99.99";
            order.entr_price = 300.12;
            order.entr_amount = 3;
            RspP4001 rsp = new RspP4001();
            Assert.True(MsgUtil.TransForNormal(order, rsp));
            // Both the exchange and the response code must succeed before the broadcast returns
            // are awaited.
            Assert.True(MsgUtil.CheckRspCode(rsp));
            // The main window's dispatch thread drains the queue into the flows: wait for the match row.
            DataGridViewTrans match = UiDriver.Field<DataGridViewTrans>(Global.GMainForm, "s_DgvMatchFlow");
            Assert.True(UiDriver.WaitFor(() => match.Rows.Count > 0));
        }
    }
}
