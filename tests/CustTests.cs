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
    /// Answers every message box (and FrmMessageBox) that shows while it lives with v_answer, and keeps its text.
    /// </summary>
    public sealed class BoxAnswerer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer m_timer = new Timer();

        public BoxAnswerer(DialogResult v_answer)
        {
            m_timer.Interval = 50;
            m_timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Forms()))
                {
                    if (!f.Visible || !f.GetType().Name.Contains("MessageBox")) continue;
                    Texts.Add(TextOf(f));
                    f.DialogResult = v_answer;
                    f.Close();
                }
            };
            m_timer.Start();
        }

        public string All { get { return string.Join("|", Texts); } }

        private static IEnumerable<Form> Forms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string TextOf(Control c)
        {
            string s = c.Text;
            foreach (System.Reflection.FieldInfo fi in c.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                if (fi.FieldType == typeof(string)) s += "|" + fi.GetValue(c);
            foreach (Control child in c.Controls) s += "|" + TextOf(child);
            return s;
        }

        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }

    public class CustTests
    {
        private static void Menu(string v_sId)
        {
            UiDriver.Field<veldadex.menu.GoldTreeView>(TestSession.Login(), "goldTreeView").GoldTreeViewClick(v_sId);
        }

        private static void Answer(Form f, string a1, string a2)
        {
            UiDriver.Field<ComboBoxChar>(f, "cmbQuestion1").SelectedIndex = 0;
            UiDriver.Field<ComboBoxChar>(f, "cmbQuestion2").SelectedIndex = 0;
            UiDriver.Field<TextBoxChar>(f, "txtAnswer1").Text = a1;
            UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = a2;
        }

        /// <summary>The stand-in's login reply for a user and password (what the next login sees).</summary>
        private static RspT8001 LoginReply(string v_sUser, string v_sPwd)
        {
            string sUser = Global.GReqHead.user_id;
            ReqT8001 req = new ReqT8001();
            RspT8001 rsp = new RspT8001();
            req.oper_flag = 1;
            req.user_type = "1";
            req.user_id = v_sUser;
            req.user_pwd = CommUtil.MD5(v_sPwd);
            Global.GReqHead.user_id = v_sUser;
            MsgUtil.TransForNormal(req, rsp);
            Global.GReqHead.user_id = sUser;
            return rsp;
        }

        [Fact]
        public void BranchChangeNeedsTheAnswersAndTheNewBranchIsKept()
        {
            TestSession.Login();
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
            {
                UiDriver.When<FrmBranchModify>(f =>
                {
                    ComboBoxChar cmb = UiDriver.Field<ComboBoxChar>(f, "cmbBranchType");
                    Assert.Equal(3, cmb.Items.Count);
                    UiDriver.Click(f, "btnApply");                       // nothing filled
                    Answer(f, "北京", "错");
                    cmb.SelectedIndex = 2;
                    UiDriver.Click(f, "btnApply");                       // wrong answer
                    UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "王芳";
                    UiDriver.Click(f, "btnApply");
                    f.Close();
                });
                Menu("0201");
                Assert.Contains("问题1不能为空", box.All);
                Assert.Contains("密码保护问题回答错误", box.All);
                Assert.Contains("修改成功", box.All);
            }
            Assert.Equal("B0003", LoginReply("1001", "123456").branch_id);
        }

        [Fact]
        public void TelephoneChangeRefusesABadNumberAndTheNewNumberGetsBackThePassword()
        {
            TestSession.Login();
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
            {
                UiDriver.When<FrmTelModify>(f =>
                {
                    Answer(f, "北京", "王芳");
                    UiDriver.Click(f, "btnApply");                       // new number empty
                    TextBoxChar tel = UiDriver.Field<TextBoxChar>(f, "txtNewTel");
                    tel.Text = "138abc";
                    tel.Focus();
                    UiDriver.Field<TextBoxChar>(f, "txtAnswer1").Focus(); // leaving the box checks it
                    UiDriver.WaitFor(() => box.All.Contains("非法字符"), 3000);
                    tel.Text = "13900000009";
                    UiDriver.Click(f, "btnApply");
                    f.Close();
                });
                Menu("0205");
                Assert.Contains("新手机号不能为空", box.All);
                Assert.Contains("输入的号码中含有非法字符", box.All);
                Assert.Contains("修改成功", box.All);
            }
            ReqT2998 req = new ReqT2998();
            RspT2998 rsp = new RspT2998();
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
            Menu("0202");
            FrmCustInfoModify f = null;
            UiDriver.WaitFor(() => (f = (FrmCustInfoModify)Application.OpenForms["FrmCustInfoModify"]) != null);
            Assert.Equal("zhangsan@example.com", UiDriver.Field<TextBoxChar>(f, "email").Text);
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
            {
                UiDriver.Field<TextBoxChar>(f, "qq").Text = "20002";
                UiDriver.Click(f, "btnMod");
                Assert.Contains("修改成功", box.All);
            }
            UiDriver.Field<TextBoxChar>(f, "qq").Text = "";
            f.Close();
            Menu("0202");
            UiDriver.WaitFor(() => (f = (FrmCustInfoModify)Application.OpenForms["FrmCustInfoModify"]) != null);
            Assert.Equal("20002", UiDriver.Field<TextBoxChar>(f, "qq").Text);
            f.Close();
        }

        [Fact]
        public void InitInfoOpensFromTheMenuAndResetsTheAccount()
        {
            TestSession.Login();
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
            {
                UiDriver.When<FrmInitInfo>(f => { UiDriver.Click(f, "btnInit"); f.Close(); });
                Menu("0204");
                Assert.Contains("初始化成功", box.All);
            }
        }

        [Fact]
        public void GetBackPasswordGoesThroughTheCertificateServerAndRefusesAWrongAnswer()
        {
            TestSession.Login();
            string sUser = Global.GReqHead.user_id;
            FrmGetBackPwd f = new FrmGetBackPwd();
            try
            {
                using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
                {
                    f.ShowForm();
                    // The questions come from 1001 through SSLClient and the certificate pair.
                    Assert.Equal(2, UiDriver.Field<ComboBoxChar>(f, "cmbQuestion1").Items.Count);
                    UiDriver.Field<TextBoxChar>(f, "txtMobilePhone").Text = "13800000002";
                    Answer(f, "上海", "李娜");
                    UiDriver.Field<TextBoxChar>(f, "txtNewPwd").Text = "abc246";
                    UiDriver.Field<TextBoxChar>(f, "txtNewPwdConfirm").Text = "abc247";
                    UiDriver.Click(f, "btnTradePwd");
                    Assert.Contains("新确认密码与新密码不一致", box.All);
                    UiDriver.Field<TextBoxChar>(f, "txtNewPwdConfirm").Text = "abc246";
                    UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "错";
                    UiDriver.Click(f, "btnTradePwd");
                    Assert.Contains("密码保护问题回答错误", box.All);
                    UiDriver.Field<TextBoxChar>(f, "txtAnswer2").Text = "李娜";
                    UiDriver.Click(f, "btnTradePwd");
                    Assert.Contains("交易密码重置成功", box.All);
                }
            }
            finally
            {
                f.Close();
                Global.GReqHead.user_id = sUser;
                Global.GReqHead.exch_code = "";
            }
            Assert.Equal("00000000", LoginReply("1002", "abc246").rsp_code);
        }

        [Fact]
        public void LoginPasswordChangeChecksOldAndRepeatAndTheSoftKeyboardTypes()
        {
            TestSession.Login();
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.OK))
            {
                FrmPwdModify f = new FrmPwdModify("login");
                f.Show();
                TextBoxKeyBoard oldPwd = UiDriver.Field<TextBoxKeyBoard>(f, "OldPwdBoxChar");
                oldPwd.Text = "654321";
                UiDriver.Field<TextBoxKeyBoard>(f, "NewPwdBoxChar").Text = "abc135";
                UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "abc136";
                UiDriver.Click(f, "ConfirmButtonGold");
                Assert.Contains("两次密码输入不一致", box.All);
                UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "abc135";
                UiDriver.Click(f, "ConfirmButtonGold");
                Assert.Contains("原密码错误", box.All);
                f.Close();

                // The login password box's soft keyboard types into the box.
                FrmLogin login = new FrmLogin();
                login.Show();
                TextBoxKeyBoard kb = UiDriver.Field<TextBoxKeyBoard>(login, "txtPwd");
                PictureBox key = UiDriver.Field<PictureBox>(kb, "btnKey");
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(key, new object[] { EventArgs.Empty });
                FrmPwdInputPanel panel = (FrmPwdInputPanel)Application.OpenForms["FrmPwdInputPanel"];
                Assert.NotNull(panel);
                foreach (Control c in panel.Controls)
                    if (c.Text == "1" || c.Text == "2") ((Button)c).PerformClick();
                Assert.Equal("12", kb.Text);
                panel.Close();
                login.Close();

                FrmLoginPwdModify_Change("123456", "abc135");
                Assert.Equal("00000000", LoginReply("1001", "abc135").rsp_code);
                Assert.NotEqual("00000000", LoginReply("1001", "123456").rsp_code);
                FrmLoginPwdModify_Change("abc135", "123456");
                Assert.Equal("00000000", LoginReply("1001", "123456").rsp_code);
            }
        }

        /// <summary>The menu's password screen (FrmLoginPwdModify) changes the login password.</summary>
        private static void FrmLoginPwdModify_Change(string v_sOld, string v_sNew)
        {
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.OK))
            {
                Menu("0108");
                Form f = null;
                UiDriver.WaitFor(() => (f = Application.OpenForms["FrmLoginPwdModify"]) != null);
                UiDriver.Field<Control>(f, "OldPwdBoxChar").Text = v_sOld;
                UiDriver.Field<Control>(f, "NewPwdBoxChar").Text = v_sNew;
                UiDriver.Field<Control>(f, "ConfirmPwdBoxChar").Text = v_sNew;
                UiDriver.Click(f, "ConfirmButtonGold");
                Assert.Contains("修改密码成功", box.All);
                f.Close();
            }
        }

        [Fact]
        public void FirstLoginForcesAPasswordChangeAndTheNewOneLogsIn()
        {
            MainForm main = TestSession.Login();
            using (BoxAnswerer box = new BoxAnswerer(DialogResult.OK))
            {
                UiDriver.When<FrmFristPwdModify>(f =>
                {
                    UiDriver.Field<TextBoxKeyBoard>(f, "NewPwdBoxChar").Text = "xyz975";
                    UiDriver.Field<TextBoxKeyBoard>(f, "ConfirmPwdBoxChar").Text = "xyz975";
                    UiDriver.Click(f, "ConfirmButtonGold");
                });
                LoginAs("1003", "123456");
                Assert.Contains("修改密码成功", box.All);
            }
            Assert.Equal("1003", Global.GReqHead.user_id);
            Assert.Equal("0", LoginReply("1003", "xyz975").need_change_pwd);
            LoginAs("1001", "123456");
            Assert.Equal("1001", Global.GReqHead.user_id);
        }

        private static void LoginAs(string v_sUser, string v_sPwd)
        {
            FrmLogin login = new FrmLogin();
            UiDriver.Field<TextBox>(login, "txtUserId").Text = v_sUser;
            UiDriver.Field<TextBoxKeyBoard>(login, "txtPwd").Text = v_sPwd;
            login.Show();
            UiDriver.Click(login, "btnLogin");
            Assert.True(login.bIsLoginSucceed);
        }

        [Fact]
        public void NetworkSettingsAreWrittenToTheConfigAndUsedByTheNextConnection()
        {
            TestSession.Login();
            string sIni = IniFile.GetAppFile(IniFile.CONFIG_FILE);
            string sSaved = System.IO.File.ReadAllText(sIni);
            try
            {
                using (BoxAnswerer box = new BoxAnswerer(DialogResult.Yes))
                {
                    FrmSSLNetConfig f = new FrmSSLNetConfig();
                    f.Show();
                    ListBox lb = UiDriver.Field<ListBox>(f, "lbNetInfo");
                    Assert.Equal("本机认证服务器", lb.Items[0]);
                    // A server that does not answer first, then the stand-in's.
                    UiDriver.Field<Control>(f, "txtServerName").Text = "坏的服务器";
                    UiDriver.Field<Control>(f, "txtSSLServerPort").Text = "1";
                    UiDriver.Click(f, "btnAdd");
                    UiDriver.Click(f, "btnSave");
                    Assert.Contains("保存成功", box.All);
                    lb.SelectedIndex = 0;
                    UiDriver.Click(f, "btnDelete");
                    UiDriver.Field<Control>(f, "txtServerName").Text = "本机认证服务器";
                    UiDriver.Field<Control>(f, "txtSSLServerHost").Text = "127.0.0.1";
                    UiDriver.Field<Control>(f, "txtSSLServerPort").Text = "17006";
                    UiDriver.Click(f, "btnAdd");
                    UiDriver.Click(f, "btnSave");
                    f.Close();
                }
                System.Collections.ArrayList list = veldadex.net.NetConfig.ReadSSLNetInfo();
                Assert.Equal(2, list.Count);
                Assert.Equal(1, ((veldadex.net.SSLNetInfo)list[0]).iSSLServerPort);
                Assert.Equal(17006, ((veldadex.net.SSLNetInfo)list[1]).iSSLServerPort);
                Assert.Equal(2, Global.almCertServerList.Count);
                // The next certificate-server exchange skips the dead one and gets its answer.
                string sUser = Global.GReqHead.user_id;
                FrmGetBackPwd frm = new FrmGetBackPwd();
                frm.ShowForm();
                Global.GReqHead.user_id = sUser;
                Assert.Equal(2, UiDriver.Field<ComboBoxChar>(frm, "cmbQuestion1").Items.Count);
                frm.Close();
            }
            finally
            {
                System.IO.File.WriteAllText(sIni, sSaved);
                Global.almCertServerList = veldadex.net.NetConfig.GetCertServerList();
            }
        }
    }
}
