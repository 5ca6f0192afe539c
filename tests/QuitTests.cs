/*
 * Quits from the main menu, answers the confirmation with Yes, then checks that the main window is
 * disposed and the logout flag is set.
 */
using System.Windows.Forms;
using veldadex;
using Xunit;

namespace RennovelManager.Tests
{
    public class QuitTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void QuitAsksThenLogsOutAndEndsTheProgram()
        {
            MainForm main = TestSession.Login();
            // Login turned this flag off, and setting it back to true brings the quit prompt back
            // for this test.
            main.open = true;
            using (MessageBoxWatcher yes = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Field<ToolStripMenuItem>(main, "QuitSystemMenuItem").PerformClick();
                Assert.Contains("确实要退出吗", yes.All);
            }
            Assert.True(main.IsDisposed);
            Assert.True(Global.IsLoginOut);
        }
    }
}
