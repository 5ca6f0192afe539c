using System.Windows.Forms;
using veldadex;
using Xunit;

namespace RennovelManager.Tests
{
    public class ForcedLogoutTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void ForcedLogoutBroadcastEndsTheProgramWithItsMessage()
        {
            MainForm main = TestSession.Login();
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                main.dealBcRecvMsg("ApiName=onForceLogout#hint_msg=您的账户已在别处登录#");
                Assert.Contains("已在别处登录", watcher.All);
            }
            Assert.True(main.IsDisposed || !main.Visible);
        }
    }
}
