/*
 * Checks that a second login as 1001 from elsewhere makes the running session show 已在别处登录 and then
 * hides or disposes its main window. Both conditions are polled, because they follow the
 * forced-out link rather than the login call.
 */
using System.Windows.Forms;
using veldadex;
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
                Assert.Equal("00000000", TestSession.LoginReply("1001", "123456").rsp_code);
                Assert.True(UiDriver.WaitFor(() => watcher.All.Contains("已在别处登录")));
            }
            Assert.True(UiDriver.WaitFor(() => main.IsDisposed || !main.Visible));
        }
    }
}
