/*
 * Drives the customer, password and network-setting screens end to end, through menus, the login
 * window and main-window items. Each step's message-box text is checked, and the effect is then
 * confirmed by a fresh request or login. Dialogs are worked through the When/Check pair: When
 * passes UiDriver.When an action that records any exception and closes its form, and Check
 * rethrows that exception once the call that opened the dialog has returned. Tests that log in as
 * another user or alter Global.GReqHead restore the 1001 session or the header fields in finally
 * blocks, since the other tests start from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using veldadex;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.form.cust;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Customer, password and network setting screens against the stand-in, opened as the program opens them.
    /// </summary>
    public class CustTests : IClassFixture<SessionFixture>
    {
        /// <summary>
        /// Answers every message box (and FrmMessageBox) that shows while it lives with v_answer, and keeps its text;
        /// the screens' own dialogs are left to the test.
        /// </summary>
        private static MessageBoxWatcher BoxAnswerer(DialogResult v_answer)
        {
            // The predicate matches on the type name alone, so any form class whose name contains
            // MessageBox is answered.
            return new MessageBoxWatcher(v_answer, f => f.GetType().Name.Contains("MessageBox"));
        }

        /// <summary>
        /// The tests log in again as 1001, 1005 and 1006, and the stand-in forces out an earlier
        /// market link of the user who logs in: this session keeps none.
        /// </summary>
        public CustTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test in the
            // class.
            TestSession.Login();
            veldadex.broadcast.BroadcastServer.CloseServer();
        }

        /// <summary>
        /// When and Check share this one slot, so only one dialog action's failure can be held at a
        /// time; When clears it before passing on the action.
        /// </summary>
        private static Exception s_error;

        /// <summary>
        /// UiDriver.When, but a failing action closes its dialog (no hang) and the failure is raised by Check().
        /// </summary>
        private static void When<T>(Action<T> v_action) where T : Form
        {
            s_error = null;
            UiDriver.When<T>(f =>
            {
                // The exception is caught rather than allowed to escape inside the dialog. The
                // form is then closed if the action left it open, so the call that showed it can
                // return.
                try { v_action(f); }
                catch (Exception e) { s_error = e; }
                if (!f.IsDisposed && f.Visible) f.Close();
            });
        }

        private static void Check()
        {
            // The recorded exception is wrapped as the inner exception, so the assertion that
            // failed inside the dialog shows up in the test's result.
            if (s_error != null) throw new Exception("dialog action failed", s_error);
        }

        /// <summary>The box's Leave, as when the user tabs out of it.</summary>
        private static void Leave(Control c)
        {
            // OnLeave is protected, so reflection raises it as focus leaving the box would, and
            // the box's own check then runs.
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void Answer(Form f, string a1, string a2)
        {
            // Index 0 is selected in both lists, so the answers a test passes are checked against
            // the first question of each list.
            UiDriver.Field<ComboBoxChar>(f, "cmbQuestion1").SelectedIndex = 0;
            UiDriver.Field<ComboBoxChar>(f, "cmbQuestion2").SelectedIndex = 0;
            UiDriver.Field<TextBoxChar>(f, "txtAnswer1").Text = a1;
            UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = a2;
        }

        /// <summary>Logs in again through the login window (as after a restart of the program).</summary>
        private static bool LoginAs(string v_sUser, string v_sPwd)
        {
            FrmLogin login = new FrmLogin();
            // The fields are filled before Show and the button is clicked directly.
            // bIsLoginSucceed is read before Close, and any message box the login raises is left
            // to the watcher the caller holds.
            UiDriver.Field<TextBox>(login, "txtUserId").Text = v_sUser;
            UiDriver.Field<TextBoxKeyBoard>(login, "txtPwd").Text = v_sPwd;
            login.Show();
            UiDriver.Click(login, "btnLogin");
            bool bOk = login.bIsLoginSucceed;
            login.Close();
            return bOk;
        }

        /// <summary>找回密码 on the login window, as before a login; v_action works the screen while it shows.</summary>
        private static void GetBackPwd(Action<FrmGetBackPwd> v_action)
        {
            FrmLogin login = new FrmLogin();
            // The login window must be shown for its link to be clicked. The action goes to When
            // before the click, because the click opens FrmGetBackPwd.
            login.Show();
            When(v_action);
            LinkLabel link = UiDriver.Field<LinkLabel>(login, "lnkGetBackPwd");
            // OnLinkClicked is protected, so it is raised with the label's first link, which acts
            // as a click on the 找回密码 link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // The test waits for UiDriver.Pending to reach zero before it closes the login window
            // and calls Check.
            UiDriver.WaitFor(() => UiDriver.Pending == 0);
            login.Close();
            Check();
        }

        /// <summary>The header fields FrmGetBackPwd sets for its exchange before a login.</summary>
        private static Action KeepReqHead()
        {
            // Copies the six header fields now and returns an action that writes them back into
            // the same ReqHead object. If Global.GReqHead were replaced by a new object in the
            // meantime, the restore would go to the old object.
            ReqHead h = Global.GReqHead;
            string sUser = h.user_id, sExch = h.exch_code, sTerm = h.term_type, sType = h.user_type, sMsgType = h.msg_type, sFlag = h.msg_flag;
            return () => { h.user_id = sUser; h.exch_code = sExch; h.term_type = sTerm; h.user_type = sType; h.msg_type = sMsgType; h.msg_flag = sFlag; };
        }

        [Fact]
        public void BranchChangeNeedsTheAnswersAndTheNewBranchIsKept()
        {
            // Each test logs in again, so it starts from the 1001 session whatever an earlier test
            // left behind.
            TestSession.Login();
            string sBranch = "";
            using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
            {
                // The action is registered before Menu opens the screen. It makes both refusals,
                // the change to index 2, and a change back to index 0, so later tests see the
                // first branch again.
                When<FrmBranchModify>(f =>
                {
                    ComboBoxChar cmb = UiDriver.Field<ComboBoxChar>(f, "cmbBranchType");
                    Assert.Equal(3, cmb.Items.Count);
                    UiDriver.Click(f, "btnApply");                       // nothing filled
                    Answer(f, "北京", "错");
                    cmb.SelectedIndex = 2;
                    UiDriver.Click(f, "btnApply");                       // wrong answer
                    UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "王芳";
                    UiDriver.Click(f, "btnApply");
                    // The branch is read while the dialog is still open, right after the
                    // successful apply and before the change back, so B0003 can be checked
                    // afterwards.
                    sBranch = TestSession.LoginReply("1001", "123456").branch_id;
                    cmb.SelectedIndex = 0;                               // back to the first branch
                    UiDriver.Click(f, "btnApply");
                    f.Close();
                });
                // Menu 0201 opens FrmBranchModify; Check runs only after the dialog has closed, so
                // any failure inside it is raised here.
                UiDriver.Menu("0201");
                Check();
                Assert.Contains("问题1不能为空", box.All);
                Assert.Contains("密码保护问题回答错误", box.All);
                Assert.Contains("修改成功", box.All);
            }
            Assert.Equal("B0003", sBranch);
            // The second apply, back to index 0, restored B0001.
            Assert.Equal("B0001", TestSession.LoginReply("1001", "123456").branch_id);
        }

        [Fact]
        public void TelephoneChangeRefusesABadNumberAndTheNewNumberGetsBackThePassword()
        {
            TestSession.Login();
            using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
            {
                When<FrmTelModify>(f =>
                {
                    // The security answers are filled first, so the refusals that follow come only
                    // from the new-number checks.
                    Answer(f, "北京", "王芳");
                    UiDriver.Click(f, "btnApply");                       // new number empty
                    TextBoxNumber tel = UiDriver.Field<TextBoxNumber>(f, "txtNewTel");
                    tel.Text = "138abc";
                    // Leave raises the illegal-character message. The number is then replaced with
                    // a valid one before the apply.
                    Leave(tel);                                          // leaving the box checks it
                    tel.Text = "13900000009";
                    UiDriver.Click(f, "btnApply");
                    f.Close();
                });
                UiDriver.Menu("0205");
                Check();
                Assert.Contains("新手机号不能为空", box.All);
                Assert.Contains("输入的号码中含有非法字符", box.All);
                Assert.Contains("修改成功", box.All);
            }
            // The answers now go with the new number (as getting back a password sends them).
            ReqT2998 req = new ReqT2998();
            RspT2998 rsp = new RspT2998();
            // The request goes straight through MsgUtil.TransForNormal without the screen.
            // 00000000 is the success code that these tests compare every reply against.
            req.oper_flag = 3;
            req.mobile_phone = "13900000009";
            req.question1 = "1";
            req.answer1 = "北京";
            req.question2 = "2";
            req.answer2 = "王芳";
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
        }

        [Fact]
        public void CustomerInformationLoadsAndAChangeShowsOnTheNextLoad()
        {
            TestSession.Login();
            UiDriver.Menu("0202");
            FrmCustInfoModify f = null;
            // Menu 0202 returns while the screen stays open, so the test polls for the screen with
            // Find instead of using When.
            UiDriver.WaitFor(() => (f = UiDriver.Find<FrmCustInfoModify>()) != null);
            // The email is already filled when the screen is found, which shows the screen loads
            // the customer record when it opens.
            Assert.Equal("zhangsan@example.com", UiDriver.Field<TextBoxChar>(f, "email").Text);
            using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
            {
                UiDriver.Field<TextBoxChar>(f, "qq").Text = "20002";
                UiDriver.Click(f, "btnMod");
                Assert.Contains("修改成功", box.All);
            }
            // qq is cleared after the save, so only a reload on the next opening can bring 20002
            // back.
            UiDriver.Field<TextBoxChar>(f, "qq").Text = "";
            f.Close();
            UiDriver.Menu("0202");
            UiDriver.WaitFor(() => (f = UiDriver.Find<FrmCustInfoModify>()) != null);
            Assert.Equal("20002", UiDriver.Field<TextBoxChar>(f, "qq").Text);
            f.Close();
        }

        [Fact]
        public void InitInfoOpensFromTheMenuAndResetsTheAccount()
        {
            TestSession.Login();
            using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
            {
                // The watcher answers Yes to the 确认要执行此操作吗 confirmation, so the reset goes ahead
                // and reports 初始化成功.
                When<FrmInitInfo>(f => { UiDriver.Click(f, "btnInit"); f.Close(); });
                UiDriver.Menu("0204");
                Check();
                Assert.Contains("确认要执行此操作吗", box.All);
                Assert.Contains("初始化成功", box.All);
            }
        }

        [Fact]
        public void GetBackPasswordGoesThroughTheCertificateServerAndRefusesAWrongAnswer()
        {
            TestSession.Login();
            // The header is captured before the pre-login exchange rewrites it, and it is restored
            // in finally even when an assertion inside fails.
            Action restore = KeepReqHead();
            try
            {
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
                {
                    GetBackPwd(f =>
                    {
                        // The questions come from 1001 through SSLClient and the certificate pair.
                        Assert.Equal(2, UiDriver.Field<ComboBoxChar>(f, "cmbQuestion1").Items.Count);
                        UiDriver.Field<TextBoxChar>(f, "txtMobilePhone").Text = "13800000004";
                        Answer(f, "广州", "刘洋");
                        UiDriver.Field<TextBoxChar>(f, "txtNewPwd").Text = "abc246";
                        // Three attempts follow: a mismatched confirmation, then a wrong second
                        // answer, then the right one. Each refusal's text is checked before the
                        // next attempt.
                        UiDriver.Field<TextBoxChar>(f, "txtNewPwdConfirm").Text = "abc247";
                        UiDriver.Click(f, "btnTradePwd");
                        Assert.Contains("新确认密码与新密码不一致", box.All);
                        UiDriver.Field<TextBoxChar>(f, "txtNewPwdConfirm").Text = "abc246";
                        UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "错";
                        UiDriver.Click(f, "btnTradePwd");
                        Assert.Contains("密码保护问题回答错误", box.All);
                        UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "刘洋";
                        UiDriver.Click(f, "btnTradePwd");
                        Assert.Contains("交易密码重置成功", box.All);
                    });
                }
            }
            finally
            {
                restore();
            }
            // Afterwards the new password logs 1004 in and the old 123456 no longer does, which
            // shows that the reset reached that account.
            Assert.Equal("00000000", TestSession.LoginReply("1004", "abc246").rsp_code);
            Assert.NotEqual("00000000", TestSession.LoginReply("1004", "123456").rsp_code);
        }

        [Fact]
        public void LoginPasswordChangeChecksOldAndRepeatTheSoftKeyboardTypesAndTheNewOneLogsIn()
        {
            // Most of the test runs as 1006, so finally logs back in as 1001 whatever fails.
            MainForm main = TestSession.Login();
            try
            {
                Assert.True(LoginAs("1006", "123456"));
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.OK))
                {
                    When<FrmPwdModify>(f =>
                    {
                        // The old-password box is kept because the soft-keyboard panel is opened
                        // from its btnKey child, and its Text is checked after typing.
                        TextBoxKeyBoard oldPwd = UiDriver.Field<TextBoxKeyBoard>(f, "OldPwdBoxChar");
                        oldPwd.Text = "654321";
                        UiDriver.Field<TextBoxKeyBoard>(f, "NewPwdBoxChar").Text = "abc135";
                        UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "abc136";
                        // The first click has a confirmation that differs from the new password.
                        // The second click, after fixing it, has the old password 654321, which is
                        // wrong for 1006.
                        UiDriver.Click(f, "ConfirmButtonGold");
                        UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "abc135";
                        UiDriver.Click(f, "ConfirmButtonGold");      // old password wrong
                        // The refused change cleared the boxes; the right old password typed on the soft keyboard.
                        UiDriver.Field<TextBoxKeyBoard>(f, "NewPwdBoxChar").Text = "abc135";
                        UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "abc135";
                        PictureBox key = UiDriver.Field<PictureBox>(oldPwd, "btnKey");
                        // OnClick is protected, so reflection raises it on the key picture, and
                        // the FrmPwdInputPanel it opens is then looked up.
                        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(key, new object[] { EventArgs.Empty });
                        FrmPwdInputPanel panel = UiDriver.Find<FrmPwdInputPanel>();
                        // Each digit of 123456 is typed by clicking the panel control whose Text
                        // is that digit, as a user presses the on-screen keys.
                        foreach (char ch in "123456")
                            foreach (Control c in panel.Controls)
                                if (c.Text == ch.ToString()) ((Button)c).PerformClick();
                        panel.Close();
                        Assert.Equal("123456", oldPwd.Text);
                        UiDriver.Click(f, "ConfirmButtonGold");
                    });
                    // This main-window item opens FrmPwdModify, which the action registered above
                    // then works.
                    UiDriver.Field<ToolStripMenuItem>(main, "ModifyPwdMenuItem").PerformClick();
                    Check();
                    Assert.Contains("两次密码输入不一致", box.All);
                    Assert.Contains("原密码错误", box.All);
                    Assert.Contains("修改密码成功", box.All);
                }
                // The menu's screen (FrmLoginPwdModify) changes it again; the new one logs in.
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.OK))
                {
                    // Menu 0108 returns while the screen stays open, so the test polls for it. Its
                    // boxes are fetched as plain Control because only Text is set.
                    UiDriver.Menu("0108");
                    Form f = null;
                    UiDriver.WaitFor(() => (f = UiDriver.Find<veldadex.trans.form.trader.FrmLoginPwdModify>()) != null);
                    UiDriver.Field<Control>(f, "OldPwdBoxChar").Text = "abc135";
                    UiDriver.Field<Control>(f, "NewPwdBoxChar").Text = "xyz864";
                    UiDriver.Field<Control>(f, "ConfirmPwdBoxChar").Text = "xyz864";
                    UiDriver.Click(f, "ConfirmButtonGold");
                    Assert.Contains("修改密码成功", box.All);
                    f.Close();
                }
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.OK))
                {
                    // The intermediate password abc135 is refused, which shows the second change
                    // took effect.
                    Assert.False(LoginAs("1006", "abc135"));
                    Assert.Contains("密码错误", box.All);
                }
                Assert.True(LoginAs("1006", "xyz864"));
            }
            finally
            {
                // The watcher has no variable: it only answers any box that the login back as 1001
                // raises.
                using (BoxAnswerer(DialogResult.OK))
                    Assert.True(LoginAs("1001", "123456"));
            }
        }

        [Fact]
        public void FirstLoginForcesAPasswordChangeAndTheNewOneLogsIn()
        {
            TestSession.Login();
            try
            {
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.OK))
                {
                    // The action is registered before the login, because logging in as 1005 is
                    // what opens FrmFristPwdModify.
                    When<FrmFristPwdModify>(f =>
                    {
                        UiDriver.Field<TextBoxKeyBoard>(f, "NewPwdBoxChar").Text = "xyz975";
                        UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "xyz976";
                        UiDriver.Click(f, "ConfirmButtonGold");
                        UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "xyz975";
                        UiDriver.Click(f, "ConfirmButtonGold");
                    });
                    Assert.True(LoginAs("1005", "123456"));
                    Check();
                    Assert.Contains("两次密码输入不一致", box.All);
                    Assert.Contains("修改密码成功", box.All);
                }
                // After the forced change the session belongs to 1005, which is why finally must
                // log back in as 1001.
                Assert.Equal("1005", Global.GReqHead.user_id);
                // No forced change any more, and the new password logs in.
                Assert.Equal("0", TestSession.LoginReply("1005", "xyz975").need_change_pwd);
                Assert.True(LoginAs("1005", "xyz975"));
            }
            finally
            {
                using (BoxAnswerer(DialogResult.OK))
                    Assert.True(LoginAs("1001", "123456"));
            }
            Assert.Equal("1001", Global.GReqHead.user_id);
        }

        [Fact]
        public void NetworkSettingsAreWrittenToTheConfigAndUsedByTheNextConnection()
        {
            TestSession.Login();
            // The config file's whole text is saved here and written back in finally, and the
            // server list is then reloaded from it, so the servers this test adds do not outlive
            // it.
            string sIni = IniFile.GetAppFile(IniFile.CONFIG_FILE);
            string sSaved = System.IO.File.ReadAllText(sIni);
            // The port of the first configured certificate server is the one the test server
            // listens on; it is re-added later under its original name.
            int iPort = ((veldadex.net.SSLNetInfo)veldadex.net.NetConfig.ReadSSLNetInfo()[0]).iSSLServerPort;
            Action restore = KeepReqHead();
            try
            {
                using (MessageBoxWatcher box = BoxAnswerer(DialogResult.Yes))
                {
                    FrmSSLNetConfig f = new FrmSSLNetConfig();
                    f.Show();
                    ListBox lb = UiDriver.Field<ListBox>(f, "lbNetInfo");
                    // Entry 0 is the local certificate server that the suite starts with.
                    Assert.Equal("本机认证服务器", lb.Items[0]);
                    UiDriver.Field<Control>(f, "txtServerName").Text = "";
                    UiDriver.Click(f, "btnAdd");
                    Assert.Contains("有必填项是空的", box.All);
                    // A server that does not answer first, then the stand-in's.
                    UiDriver.Field<Control>(f, "txtServerName").Text = "坏的服务器";
                    // Port 1 belongs to the server that does not answer. It is added first so that
                    // it heads the saved list.
                    UiDriver.Field<Control>(f, "txtSSLServerPort").Text = "1";
                    UiDriver.Click(f, "btnAdd");
                    UiDriver.Click(f, "btnSave");
                    Assert.Contains("保存成功", box.All);
                    // Deleting entry 0 removes the original local server, which is then added
                    // again after the bad one, giving the order bad, then good.
                    lb.SelectedIndex = 0;
                    UiDriver.Click(f, "btnDelete");
                    UiDriver.Field<Control>(f, "txtServerName").Text = "本机认证服务器";
                    UiDriver.Field<Control>(f, "txtSSLServerHost").Text = "127.0.0.1";
                    UiDriver.Field<Control>(f, "txtSSLServerPort").Text = iPort.ToString();
                    UiDriver.Click(f, "btnAdd");
                    UiDriver.Click(f, "btnSave");
                    f.Close();

                    // Reading the config back checks that both entries were saved in that order.
                    // Two entries in Global.almCertServerList show that the next exchange uses the
                    // new list without a restart.
                    System.Collections.ArrayList list = veldadex.net.NetConfig.ReadSSLNetInfo();
                    Assert.Equal(2, list.Count);
                    Assert.Equal(1, ((veldadex.net.SSLNetInfo)list[0]).iSSLServerPort);
                    Assert.Equal(iPort, ((veldadex.net.SSLNetInfo)list[1]).iSSLServerPort);
                    Assert.Equal(2, Global.almCertServerList.Count);
                    // The next certificate-server exchange skips the dead one and gets its answer.
                    GetBackPwd(frm => Assert.Equal(2, UiDriver.Field<ComboBoxChar>(frm, "cmbQuestion1").Items.Count));
                    Assert.DoesNotContain("连接认证服务器失败", box.All);
                }
            }
            finally
            {
                restore();
                System.IO.File.WriteAllText(sIni, sSaved);
                Global.almCertServerList = veldadex.net.NetConfig.GetCertServerList();
            }
        }
    }
}
