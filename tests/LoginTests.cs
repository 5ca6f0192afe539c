/*
 * Checks the login window's refusals and the main window after a right login. A click with no user
 * id and a click with a wrong password each raise their message and leave FrmLogin open and
 * unsucceeded. A right login shows MainForm with user 1001 in the request header, a menu tree
 * holding the trade-request node, and a status bar naming the server and the exchange date's year.
 */
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    public class LoginTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void WrongPasswordAndEmptyUserAreRefusedAndTheLoginStays()
        {
            Global.GMainForm = TestSession.Login();
            FrmLogin login = new FrmLogin();
            login.Show();
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(login, "btnLogin");
                Assert.Contains("用户号不能为空", watcher.All);
                UiDriver.Field<TextBox>(login, "txtUserId").Text = "1001";
                UiDriver.Field<TextBoxKeyBoard>(login, "txtPwd").Text = "wrong";
                UiDriver.Click(login, "btnLogin");
                Assert.Contains("密码错误", watcher.All);
            }
            Assert.False(login.bIsLoginSucceed);
            Assert.True(login.Visible);
            login.Close();
        }

        [Fact]
        public void RightLoginOpensTheMainWindowWithMenuAndStatus()
        {
            MainForm main = TestSession.Login();
            Assert.True(main.Visible);
            Assert.Equal("1001", Global.GReqHead.user_id);
            TreeView tree = UiDriver.Field<TreeView>(main, "goldTreeView");
            Assert.True(tree.Nodes.Count > 0);
            Assert.NotNull(tree.Nodes.Find(veldadex.comm.Constant.FRMTRADEREQUEST_MENUID, true));
            Assert.Contains("服务器", UiDriver.Field<ToolStripItem>(main, "TSSLabServerName").Text);
            // Only the first four characters of GExchDate are compared, because the status bar
            // shows the date in another format, for example 2026-12-15 for 20261215.
            Assert.Contains(Global.GExchDate.Substring(0, 4), UiDriver.Field<ToolStripItem>(main, "ExchDate").Text);
        }
    }
}
