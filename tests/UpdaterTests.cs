using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using veldadex;
using veldadex.comm;
using veldadex.net;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// The version check before the login, against the stand-in's download server (1999). Each test
    /// lists its own versions in the stand-in's files folder and points [UPSERVER] upxmlpath at them.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        private static readonly string FILES = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/server/data/files"));
        private static readonly string CONFIG_INI = IniFile.GetAppFile("Config.ini");
        private static readonly string LOCAL_VER = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.config");
        private readonly string m_sLocalVer = File.ReadAllText(LOCAL_VER);
        private readonly List<string> m_files = new List<string>();

        public UpdaterTests()
        {
            Global.LOCAL_APP_PATH = Application.StartupPath;
        }

        private void ListOnServer(string v_sVer, string v_sDownloadPath, string v_sContent)
        {
            string sList = "upd_test.xml";
            File.WriteAllText(Path.Combine(FILES, sList), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<UpdateFileList>\n"
                + "  <RemoteFile SavePath=\"RennovelManager.exe\" DownloadPath=\"" + v_sDownloadPath + "\" Ver=\"" + v_sVer + "\" />\n</UpdateFileList>\n");
            m_files.Add(Path.Combine(FILES, sList));
            if (v_sContent != null)
            {
                File.WriteAllText(Path.Combine(FILES, v_sDownloadPath), v_sContent);
                m_files.Add(Path.Combine(FILES, v_sDownloadPath));
            }
            CommUtil.WriteIniValue("UPSERVER", "upxmlpath", sList, CONFIG_INI);
        }

        public void Dispose()
        {
            CommUtil.WriteIniValue("UPSERVER", "upxmlpath", "update.xml", CONFIG_INI);
            foreach (string s in m_files) File.Delete(s);
            File.WriteAllText(LOCAL_VER, m_sLocalVer);
            string sTemp = Path.Combine(Application.StartupPath, "TempUpdate");
            if (Directory.Exists(sTemp)) Directory.Delete(sTemp, true);
        }

        /// <summary>Closes the message boxes that open (not the download window) and keeps their text.</summary>
        private static Timer CloseMessages(List<string> v_texts)
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Visible || !f.Modal || f is FrmDownloadProcess || f is FrmLogin) continue;
                    foreach (System.Reflection.FieldInfo fi in f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                        if (fi.FieldType == typeof(string)) v_texts.Add((string)fi.GetValue(f));
                    // The download thread shows its error box on its own thread.
                    if (f.InvokeRequired) f.BeginInvoke((MethodInvoker)f.Close); else f.Close();
                }
            };
            t.Start();
            return t;
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        [Fact]
        public void SameVersionOnTheServerGoesStraightToTheLogin()
        {
            Assert.Equal(0, new AutoUpdater().CheckNewVer());
            bool bDownload = false;
            UiDriver.When<FrmDownloadProcess>(f => bDownload = true);
            MainForm main = TestSession.Login();
            Assert.True(main.Visible);
            Assert.Equal("2.1.2009091823", Global.CURRENT_VER);
            Assert.False(bDownload);
        }

        [Fact]
        public void NewerVersionIsDownloadedIntoTempUpdateAndTheLocalVersionFileIsUpdated()
        {
            ListOnServer("2.1.2009091900", "upd_test.bin", "new program");
            AutoUpdater updater = new AutoUpdater();
            List<string> texts = new List<string>();
            using (Timer t = CloseMessages(texts))
            {
                Assert.Equal(1, updater.CheckNewVer());
                Assert.True(updater.Update());
            }
            Assert.Equal("new program", File.ReadAllText(Path.Combine(Application.StartupPath, "TempUpdate", "RennovelManager.exe")));
            Assert.Contains("Ver=\"2.1.2009091900\"", File.ReadAllText(LOCAL_VER));
            Assert.Contains("重新启动", string.Join("|", texts));
            Assert.Equal("2.1.2009091900", new AutoUpdater().GetCurrentVer());
        }

        [Fact]
        public void FileTheServerLacksIsReportedAndTheProgramStillStarts()
        {
            ListOnServer("2.1.2009091900", "upd_missing.bin", null);
            MainForm oldMain = Global.GMainForm;
            Panel oldPanel = Global.GMainPanel, oldMarket = Global.GMarketPanel;
            List<string> texts = new List<string>();
            bool bLogin = false;
            UiDriver.When<FrmLogin>(f => { bLogin = true; f.Close(); });
            MainForm main = new MainForm();
            using (Timer t = CloseMessages(texts))
            {
                main.Show();
                UiDriver.WaitFor(() => bLogin);
            }
            main.Hide();
            Global.GMainForm = oldMain; Global.GMainPanel = oldPanel; Global.GMarketPanel = oldMarket;
            Assert.True(bLogin);
            Assert.Contains("upd_missing.bin", string.Join("|", texts));
            Assert.Equal(m_sLocalVer, File.ReadAllText(LOCAL_VER));
        }
    }
}
