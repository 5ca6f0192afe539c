using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Test helper: acts on forms as a user would, while a modal loop runs on this thread.
    /// When(...) registers an action for the next form of a type that shows; Field reads a private control.
    /// </summary>
    public static class UiDriver
    {
        private static readonly List<KeyValuePair<Type, Action<Form>>> s_actions = new List<KeyValuePair<Type, Action<Form>>>();
        private static Timer s_timer;

        public static int Pending
        {
            get { return s_actions.Count; }
        }

        public static void When<T>(Action<T> v_action) where T : Form
        {
            s_actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => v_action((T)f)));
            if (s_timer == null)
            {
                s_timer = new Timer();
                s_timer.Interval = 100;
                s_timer.Tick += delegate { Run(); };
                s_timer.Start();
            }
        }

        private static void Run()
        {
            foreach (Form f in new List<Form>(Forms()))
            {
                if (!f.Visible) continue;
                int i = s_actions.FindIndex(a => a.Key.IsInstanceOfType(f));
                if (i < 0) continue;
                Action<Form> act = s_actions[i].Value;
                s_actions.RemoveAt(i);
                act(f);
                return;
            }
        }

        private static IEnumerable<Form> Forms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static T Field<T>(object v_obj, string v_sName)
        {
            for (Type t = v_obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(v_sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (fi != null) return (T)fi.GetValue(v_obj);
            }
            throw new MissingFieldException(v_obj.GetType().Name, v_sName);
        }

        /// <summary>Clicks a row of the main window's menu tree.</summary>
        public static void Menu(string v_sMenuId)
        {
            Field<veldadex.menu.GoldTreeView>(TestSession.Login(), "goldTreeView").GoldTreeViewClick(v_sMenuId);
        }

        /// <summary>Opens a screen from its menu row and returns it once it shows.</summary>
        public static T Open<T>(string v_sMenuId) where T : Form
        {
            Menu(v_sMenuId);
            T f = null;
            WaitFor(() => (f = Find<T>()) != null);
            return f;
        }

        /// <summary>The first shown form of type T (that v_which picks, when given).</summary>
        public static T Find<T>(Func<T, bool> v_which = null) where T : Form
        {
            foreach (Form f in Forms())
                if (f is T && f.Visible && (v_which == null || v_which((T)f))) return (T)f;
            return null;
        }

        /// <summary>A control's text and its children's; Mono's message box keeps its text in a private field.</summary>
        public static string TextOf(Control c)
        {
            string s = c.Text;
            foreach (FieldInfo fi in c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (fi.FieldType == typeof(string)) s += "|" + fi.GetValue(c);
            foreach (Control child in c.Controls) s += "|" + TextOf(child);
            return s;
        }

        /// <summary>
        /// Runs v_act; the file dialog it opens is given v_sFile and accepted, any other modal box is closed.
        /// Returns what those other boxes showed.
        /// </summary>
        public static string SaveAs(string v_sFile, Action v_act)
        {
            List<string> seen = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in new List<Form>(Forms()))
                    {
                        if (!f.Visible || !f.Modal) continue;
                        ComboBox name = FindNameBox(f);
                        if (name != null && f.AcceptButton != null)
                        {
                            name.Text = v_sFile;
                            f.AcceptButton.PerformClick();
                        }
                        else
                        {
                            seen.Add(f.GetType().Name + ":" + f.Text + ":" + TextOf(f));
                            f.Close();
                        }
                        break;
                    }
                };
                timer.Start();
                v_act();
            }
            return string.Join("|", seen);
        }

        /// <summary>The file dialog's editable name box.</summary>
        private static ComboBox FindNameBox(Control v_parent)
        {
            foreach (Control c in v_parent.Controls)
            {
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) return (ComboBox)c;
                ComboBox t = FindNameBox(c);
                if (t != null) return t;
            }
            return null;
        }

        public static void Click(object v_form, string v_sButton)
        {
            Field<Button>(v_form, v_sButton).PerformClick();
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> v_cond, int v_iMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(v_iMs);
            while (!v_cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// One logged-in main window for the tests that need a session, started as the program starts it.
    /// </summary>
    public static class TestSession
    {
        public static MainForm Main;

        public static MainForm Login()
        {
            if (Main != null) return Main;
            UiDriver.When<veldadex.trans.form.system.FrmLogin>(f =>
            {
                UiDriver.Field<TextBox>(f, "txtUserId").Text = "1001";
                UiDriver.Field<veldadex.control.TextBoxKeyBoard>(f, "txtPwd").Text = "123456";
                UiDriver.Click(f, "btnLogin");
            });
            // The unread bulletins open after the login; the tests read them elsewhere.
            UiDriver.When<veldadex.trans.form.system.FrmUnReadNotify>(f => f.Close());
            Main = new MainForm();
            Main.Show();
            UiDriver.WaitFor(() => Main.Visible && Global.UserName.Length > 0);
            UiDriver.WaitFor(() => UiDriver.Pending == 0, 5000);
            // The run's end closes the window: no "really quit?" prompt then.
            Main.open = false;
            // The runner ends the process when the tests are done: the program's own threads must not hold it.
            ((System.Threading.Thread)typeof(veldadex.broadcast.BroadcastServer).GetField("m_tReceive", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsBackground = true;
            ((System.Threading.Thread)typeof(MainForm).GetField("s_tDispose", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsBackground = true;
            return Main;
        }

        /// <summary>The stand-in's login reply for a user and password (what the next login sees).</summary>
        public static RspT8001 LoginReply(string v_sUser, string v_sPwd)
        {
            string sUser = Global.GReqHead.user_id;
            ReqT8001 req = new ReqT8001();
            RspT8001 rsp = new RspT8001();
            req.oper_flag = 1;
            req.user_type = "1";
            req.user_id = v_sUser;
            req.user_pwd = CommUtil.MD5(v_sPwd);
            Global.GReqHead.user_id = v_sUser;
            MsgUtil.TransForNormal(req, rsp, false);
            Global.GReqHead.user_id = sUser;
            return rsp;
        }
    }

    /// <summary>
    /// Quits the program as a user does (closing the main window: logout, threads stopped) when a test class is done.
    /// </summary>
    public sealed class SessionFixture : IDisposable
    {
        public void Dispose()
        {
            if (TestSession.Main != null && !TestSession.Main.IsDisposed)
                TestSession.Main.Close();
        }
    }
}
