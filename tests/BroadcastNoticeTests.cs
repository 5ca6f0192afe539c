using System.Windows.Forms;
using veldadex;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    public class BroadcastNoticeTests : IClassFixture<SessionFixture>
    {
        private static FrmMessage PoppedMessage(string v_sTitle)
        {
            FrmMessage found = null;
            UiDriver.WaitFor(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is FrmMessage && UiDriver.Field<Label>(f, "MessageTitle").Text.Contains(v_sTitle))
                        found = (FrmMessage)f;
                return found != null;
            }, 5000);
            return found;
        }

        [Fact]
        public void NewBulletinBroadcastPopsAMessageThatOpensTheBulletin()
        {
            MainForm main = TestSession.Login();
            main.dealBcRecvMsg("ApiName=onNewBourseBulletin#seq_no=1#title=交易所公告#");
            FrmMessage message = PoppedMessage("交易所公告");
            Assert.NotNull(message);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(message, "btnView");
                Assert.Contains("交易所今日正常开市", watcher.All);
            }
        }

        [Fact]
        public void RiskNotifyBroadcastPopsAMessageThatOpensTheNotice()
        {
            MainForm main = TestSession.Login();
            main.dealBcRecvMsg("ApiName=onRiskNotify#acct_no=1001#risk_idx1=1.05#notify_title=追加保证金通知#notify_content=请及时追加保证金#");
            FrmMessage message = PoppedMessage("追加保证金通知");
            Assert.NotNull(message);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(message, "btnView");
                Assert.Contains("请及时追加保证金", watcher.All);
            }
        }
    }
}
