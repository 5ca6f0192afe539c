/*
 * Drives the main window's own features. These are locking from the menu or by idle time and
 * unlocking with the password, the system-status broadcast reaching Global.GSysStat and the status
 * bar, the view items that collapse and restore panels and bars, the About box, relinking the
 * broadcast, and closing all open screens. The lock tests poll Application.OpenForms for
 * FrmLockSystem by name, and each one ends by unlocking with 123456 so the main window is visible
 * again.
 */
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    public class MainWindowTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void LockFromTheMenuAndUnlockWithThePasswordOnly()
        {
            MainForm main = TestSession.Login();
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                // "keep watching prices?" is answered No: the window locks fully.
                UiDriver.Field<ToolStripMenuItem>(main, "LockSystemMenuItem").PerformClick();
                FrmLockSystem lockForm = null;
                // The lock window is looked up by its Name and polled for, because it appears
                // after the menu click has returned.
                Assert.True(UiDriver.WaitFor(() => (lockForm = (FrmLockSystem)Application.OpenForms["FrmLockSystem"]) != null));
                Assert.False(main.Visible);
                UiDriver.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = "bad";
                UiDriver.Click(lockForm, "buttonGold1");
                // A wrong password shows 密码错误 and the main window stays hidden.
                Assert.Contains("密码错误", watcher.All);
                Assert.False(main.Visible);
                UiDriver.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = "123456";
                UiDriver.Click(lockForm, "buttonGold1");
            }
            Assert.True(main.Visible);
            Assert.False(main.bLocked);
            // Locked again after an unlock, closing the lock window still asks before it quits.
            using (MessageBoxWatcher no = new MessageBoxWatcher(DialogResult.No))
            {
                UiDriver.Field<ToolStripMenuItem>(main, "LockSystemMenuItem").PerformClick();
                FrmLockSystem lockForm = null;
                Assert.True(UiDriver.WaitFor(() => (lockForm = (FrmLockSystem)Application.OpenForms["FrmLockSystem"]) != null));
                // main.open is set only around Close and cleared right after. The watcher answers
                // No to 确实要退出吗, and the same lock window is then used to unlock.
                main.open = true;
                lockForm.Close();
                main.open = false;
                Assert.Contains("确实要退出吗", no.All);
                UiDriver.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = "123456";
                UiDriver.Click(lockForm, "buttonGold1");
            }
            Assert.True(main.Visible);
        }

        [Fact]
        public void SystemStatusBroadcastUpdatesTheStatusBar()
        {
            MainForm main = TestSession.Login();
            // With exch_date 20261215, the status bar shows 2026-12-15. m_sys_stat 2 is stored as
            // GSysStat and shown as 闭市.
            main.dealBcRecvMsg("ApiName=onSysStatChange#sys_date=20261214#exch_date=20261215#m_sys_stat=2#");
            Assert.Equal("2", Global.GSysStat);
            Assert.Contains("2026-12-15", UiDriver.Field<ToolStripItem>(main, "ExchDate").Text);
            Assert.Contains("闭市", UiDriver.Field<ToolStripItem>(main, "SystemStatus").Text);
        }
    
        [Fact]
        public void TreeToolbarLabelAndStatusBarsHideAndShowAndAboutOpens()
        {
            MainForm main = TestSession.Login();
            SplitContainer split = UiDriver.Field<SplitContainer>(main, "splitContainer1");
            ToolStripMenuItem tree = UiDriver.Field<ToolStripMenuItem>(main, "ConTreeViewMenuItem");
            // Each view item toggles its part: the first click hides it and the second restores
            // it, so the window ends as it began.
            tree.PerformClick();
            Assert.True(split.Panel1Collapsed);
            tree.PerformClick();
            Assert.False(split.Panel1Collapsed);
            ToolStripMenuItem state = UiDriver.Field<ToolStripMenuItem>(main, "ConStateViewMenuItem");
            state.PerformClick();
            Assert.False(UiDriver.Field<StatusStrip>(main, "MainStatus").Visible);
            state.PerformClick();
            Assert.True(UiDriver.Field<StatusStrip>(main, "MainStatus").Visible);
            ToolStripMenuItem toolbar = UiDriver.Field<ToolStripMenuItem>(main, "ConRunFormToolMenuItem");
            toolbar.PerformClick();
            Assert.False(UiDriver.Field<ToolStrip>(main, "RunFormTool").Visible);
            toolbar.PerformClick();
            Assert.True(UiDriver.Field<ToolStrip>(main, "RunFormTool").Visible);
            ToolStripMenuItem label = UiDriver.Field<ToolStripMenuItem>(main, "ConLabelViewMenuItem");
            label.PerformClick();
            Assert.True(UiDriver.Field<SplitContainer>(main, "splitContainer3").Panel1Collapsed);
            label.PerformClick();
            Assert.False(UiDriver.Field<SplitContainer>(main, "splitContainer3").Panel1Collapsed);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                // The About item's box must contain Global.CURRENT_VER.
                UiDriver.Field<ToolStripMenuItem>(main, "关于AToolStripMenuItem").PerformClick();
                Assert.Contains(Global.CURRENT_VER, watcher.All);
            }
        }
    
        [Fact]
        public void RelinkTheBroadcastAndCloseAllScreens()
        {
            MainForm main = TestSession.Login();
            using (MessageBoxWatcher yes = new MessageBoxWatcher(DialogResult.Yes))
            {
                // The completion box is answered Yes. The link status is then polled, with 15000
                // as the wait, until its text ends in 连接.
                UiDriver.Field<ToolStripMenuItem>(main, "RelinkBroadcastMenuItem").PerformClick();
                Assert.Contains("重新连接完成", yes.All);
            }
            ToolStripItem link = UiDriver.Field<ToolStripItem>(main, "LinkStatus");
            Assert.True(UiDriver.WaitFor(() => link.Text.EndsWith("连接"), 15000));

            // Clicking tree node 0301 opens a screen that MainFormToolStrip finds under 0301, and
            // the close-all item removes it again.
            UiDriver.Field<veldadex.menu.GoldTreeView>(main, "goldTreeView").GoldTreeViewClick("0301");
            Assert.NotNull(main.MainFormToolStrip.GetForm("0301"));
            UiDriver.Field<ToolStripMenuItem>(main, "CloseAllFormMenuItem").PerformClick();
            Assert.Null(main.MainFormToolStrip.GetForm("0301"));
        }
    
        [Fact]
        public void IdleTimeLocksTheSystem()
        {
            MainForm main = TestSession.Login();
            int iOld = Global.SYSTEMLOCK_OUTTIME;
            // A lock timeout of 0 makes the idle check lock at once. The old value goes back as
            // soon as the lock window appears, before the unlock, so later tests get their usual
            // timeout.
            Global.SYSTEMLOCK_OUTTIME = 0;
            FrmLockSystem lockForm = null;
            Assert.True(UiDriver.WaitFor(() => (lockForm = (FrmLockSystem)Application.OpenForms["FrmLockSystem"]) != null));
            Global.SYSTEMLOCK_OUTTIME = iOld;
            Assert.False(main.Visible);
            UiDriver.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = "123456";
            UiDriver.Click(lockForm, "buttonGold1");
            Assert.True(main.Visible);
        }
    }
}
