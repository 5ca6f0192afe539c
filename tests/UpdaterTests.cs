using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using veldadex;
using veldadex.net;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// The version check before the login, against the stand-in's download server (1999) and its
    /// update.xml (RennovelManager.exe and ErrorDesc.ini at the shipped versions; the stand-in serves
    /// ErrorDesc.ini and lacks RennovelManager.exe). A test that needs a newer version on the server
    /// writes an older local update.config instead; the file and TempUpdate are restored afterwards.
    /// </summary>
    public class UpdaterTests : IClassFixture<SessionFixture>, IDisposable
    {
        private static readonly string LOCAL_VER = Path.Combine(Application.StartupPath, "update.config");
        private static readonly string TEMP_UPDATE = Path.Combine(Application.StartupPath, "TempUpdate");
        private readonly string m_sLocalVer = File.ReadAllText(LOCAL_VER);

        public UpdaterTests()
        {
            Global.LOCAL_APP_PATH = Application.StartupPath;
        }

        public void Dispose()
        {
            File.WriteAllText(LOCAL_VER, m_sLocalVer);
            if (Directory.Exists(TEMP_UPDATE)) Directory.Delete(TEMP_UPDATE, true);
        }

        private static void WriteLocalVersions(string v_sExeVer, string v_sErrorDescVer)
        {
            File.WriteAllText(LOCAL_VER, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Config>\n  <UpdateFileList>\n"
                + "    <LocalFile Path=\"RennovelManager.exe\" Ver=\"" + v_sExeVer + "\" />\n"
                + "    <LocalFile Path=\"ErrorDesc.ini\" Ver=\"" + v_sErrorDescVer + "\" />\n  </UpdateFileList>\n</Config>\n");
        }

        /// <summary>
        /// While it lives, closes every modal box that opens (also the ones the download thread shows
        /// on its own thread) and keeps its text; the download window and the login are left.
        /// </summary>
        private static MessageBoxWatcher Boxes()
        {
            return new MessageBoxWatcher(DialogResult.OK, f => f.Modal && !(f is FrmDownloadProcess) && !(f is FrmLogin));
        }

        /// <summary>Starts the program's main window as Program.Main does; returns once the login shows (it is then cancelled).</summary>
        private static bool StartToLogin()
        {
            MainForm oldMain = Global.GMainForm;
            Panel oldPanel = Global.GMainPanel, oldMarket = Global.GMarketPanel;
            bool bLogin = false;
            UiDriver.When<FrmLogin>(f => { bLogin = true; f.Close(); });
            MainForm main = new MainForm();
            main.Show();
            UiDriver.WaitFor(() => bLogin, 20000);
            // Closing the main window quits the program (Application.Exit); the test only puts it away.
            UiDriver.Field<Form>(main, "frmtrademarket").Close();
            main.Hide();
            Global.GMainForm = oldMain; Global.GMainPanel = oldPanel; Global.GMarketPanel = oldMarket;
            return bLogin;
        }

        [Fact]
        public void SameVersionOnTheServerStartsStraightToTheLogin()
        {
            Global.GDownloadForm = null;
            using (MessageBoxWatcher boxes = Boxes())
            {
                Assert.True(StartToLogin());
                Assert.Null(Global.GDownloadForm);
                Assert.Empty(boxes.Texts);
            }
            Assert.Equal(m_sLocalVer, File.ReadAllText(LOCAL_VER));
        }

        [Fact]
        public void NewerVersionOnTheServerIsDownloadedIntoTempUpdateAndTheLocalVersionFileUpdated()
        {
            WriteLocalVersions("2.1.2009091823", "2.1.2009010100");
            // In the program the check runs while the main window is being shown. Here a window is
            // shown first too: Mono on this machine now and then crashes when the download window is
            // the process's very first window.
            using (Form first = new Form()) { first.Show(); first.Close(); }
            AutoUpdater updater = new AutoUpdater();
            Assert.Equal(1, updater.CheckNewVer());
            Global.GDownloadForm = null;
            using (MessageBoxWatcher boxes = Boxes())
            {
                Assert.True(updater.Update());
                Assert.NotNull(Global.GDownloadForm);
                Assert.Contains("重新启动", boxes.All);
            }
            Assert.StartsWith("[ERROR]", File.ReadAllText(Path.Combine(TEMP_UPDATE, "ErrorDesc.ini")));
            Assert.False(File.Exists(Path.Combine(TEMP_UPDATE, "RennovelManager.exe")));
            // The restarted program finds the server's versions in its local file: no new version then.
            Assert.Equal(0, new AutoUpdater().CheckNewVer());
        }

        [Fact]
        public void CancelledDownloadStopsDownloadingAndTheProgramGoesOn()
        {
            List<DownloadFileInfo> list = new List<DownloadFileInfo>();
            for (int i = 0; i < 500; i++) list.Add(new DownloadFileInfo("ErrorDesc.ini", "ErrorDesc" + i + ".ini", "2.1.2009091823"));
            using (Form first = new Form()) { first.Show(); first.Close(); }
            UiDriver.When<FrmDownloadProcess>(f =>
            {
                UiDriver.WaitFor(() => Directory.Exists(TEMP_UPDATE) && Directory.GetFiles(TEMP_UPDATE).Length > 0);
                using (new MessageBoxWatcher(DialogResult.Yes, b => b.Modal && !(b is FrmDownloadProcess)))
                    UiDriver.Click(f, "btnCancel");
            });
            Assert.Equal(DialogResult.Cancel, new FrmDownloadProcess(list).ShowDialog());
            int iCount = Directory.GetFiles(TEMP_UPDATE).Length;
            UiDriver.WaitFor(() => false, 3000);
            // The file being fetched when the user cancelled may still arrive, no other one.
            Assert.InRange(Directory.GetFiles(TEMP_UPDATE).Length, iCount, iCount + 1);
        }

        [Fact]
        public void FileTheServerLacksIsReportedAndTheProgramStillStarts()
        {
            WriteLocalVersions("2.1.2009010100", "2.1.2009091823");
            string sWritten = File.ReadAllText(LOCAL_VER);
            Global.GDownloadForm = null;
            using (MessageBoxWatcher boxes = Boxes())
            {
                Assert.True(StartToLogin());
                Assert.NotNull(Global.GDownloadForm);
                Assert.Contains("RennovelManager.exe]不存在", boxes.All);
            }
            Assert.Equal(sWritten, File.ReadAllText(LOCAL_VER));
        }
    }
}
