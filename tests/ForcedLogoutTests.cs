using System.Windows.Forms;
using veldadex;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace RennovelManager.Tests
{
    public class ForcedLogoutTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void ASecondLoginOfTheUserEndsTheProgramWithItsMessage()
        {
            MainForm main = TestSession.Login();
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                // Another program logs in as 1001: the stand-in forces out this session's market link.
                ReqT8001 req = new ReqT8001();
                req.oper_flag = 1;
                req.user_id = "1001";
                req.user_pwd = CommUtil.MD5("123456");
                Assert.True(MsgUtil.TransForNormal(req, new RspT8001()));
                Assert.True(UiDriver.WaitFor(() => watcher.All.Contains("已在别处登录")));
            }
            Assert.True(UiDriver.WaitFor(() => main.IsDisposed || !main.Visible));
        }
    }
}
