/*
 * Logs in through the shared session fixture and checks that notices pushed on the market link pop
 * up a message window whose view button shows the notice text in a message box. Each test picks
 * its pop-up by the window's private fields, waits for it to rise fully, then clicks under a
 * message-box watcher.
 */
using System.Windows.Forms;
using veldadex;
using veldadex.broadcast.bcmsg;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    public class BroadcastNoticeTests : IClassFixture<SessionFixture>
    {
        /// <summary>The pop-up v_which picks, once it has risen to its full height.</summary>
        private static FrmMessage PoppedMessage(System.Func<FrmMessage, bool> v_which)
        {
            FrmMessage found = null;
            // The assignment inside the condition keeps the last window found, so it can be
            // returned once the wait ends.
            UiDriver.WaitFor(() => (found = UiDriver.Find(v_which)) != null && found.Height == found.HeightMax, 8000);
            // These asserts fail the test when the 8000 wait ran out without a fully risen pop-up.
            Assert.NotNull(found);
            Assert.Equal(found.HeightMax, found.Height);
            return found;
        }

        [Fact]
        public void NewBulletinPushedAtTheLinkPopsAMessageThatOpensTheBulletin()
        {
            TestSession.Login();
            FrmMessage message = PoppedMessage(m => UiDriver.Field<string>(m, "MessageType") == "Bourse"
                && UiDriver.Field<Label>(m, "MessageTitle").Text.Contains("交易所公告"));
            // The watcher is opened before the click so it catches the box the click opens.
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(message, "btnView");
                Assert.Contains("交易所今日正常开市", watcher.All);
            }
        }

        [Fact]
        public void RiskNoticePushedForTheUserPopsAMessageThatOpensTheNotice()
        {
            TestSession.Login();
            // The pushed notice (20000.00), not the one the risk thread reads with 3064.
            FrmMessage message = PoppedMessage(m => UiDriver.Field<BcMsgRiskNotify>(m, "BcMsg").call_margin == "20000.00");
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(message, "btnView");
                Assert.Contains("请及时追加保证金20000.00元", watcher.All);
            }
        }
    }
}
