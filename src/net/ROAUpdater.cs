/*
 * Implements an auto-updater that compares a local list of installed files and versions with a
 * list published on an update server. The constructor makes sure update.config exists and loads
 * it. CheckNewVer downloads the server list, sorts the files into ones to download and ones to
 * delete, and raises the in-memory versions. Update then deletes the obsolete files and runs the
 * download dialog. Only after that dialog returns OK is the config saved, and other running
 * instances are killed so that the restart picks up the new files. RemoteFile describes a server
 * entry and LocalFile a serialized local entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.net
{
    public class ProxyInfo : MsgBase
    {
        public ProxyInfo()
        {
        }
        public string sProxyType = "";
        public string sProxyHost = "";
        /// <summary>
        /// The port is held as a string, like the other proxy settings.
        /// </summary>
        public string iProxyPort = "";
        public string sProxyUserName = "";
        public string sProxyPassword = "";
    }
}
namespace veldadex.net
{
    /**
     * 自动更新程序
     */
    public class AutoUpdater
    {
        private const string FILENAME = "update.config";    //自动更新日志
        private ShowHandler ai;
        /**
         * 本地升级日志
         */
        private Config config = null;
        /**
         * 需要下载的文件列表，DownloadFileInfo的Url是文件下载的url地址
         */
        private List<DownloadFileInfo> downloadList = new List<DownloadFileInfo>();
        /**
         * 更新后删除的文件
         */
        private List<LocalFile> preDeleteFile = new List<LocalFile>();
        /// <summary>
        /// Writes a Config with an empty UpdateFileList when the file is missing, so LoadConfig has
        /// a file to read on first run.
        /// </summary>
        public AutoUpdater()
        {
            string filePath = Path.Combine(Global.LOCAL_APP_PATH, FILENAME);
            string sDefaultConfig = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
            "<Config xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
            " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <UpdateFileList>\r\n" +
            "  </UpdateFileList>\r\n</Config>";
            if (!File.Exists(filePath))
            {
                using (StreamWriter sw = new StreamWriter(filePath, false))
                {
                    sw.Write(sDefaultConfig);
                }
            }
            config = Config.LoadConfig(Path.Combine(Global.LOCAL_APP_PATH, FILENAME));
        }

        /**
         * 返回当前软件版本
         */
        public string GetCurrentVer()
        {
            // Baseline returned when no listed file has an equal or higher comparable version.
            string strVer = "2.1.2009091823";
            if (config.UpdateFileList.Count > 0)
            {
                for (int i = 0; i < config.UpdateFileList.Count; i++)
                {
                    // Keeps the highest LastVer that compares as greater or equal. A version with
                    // a different number of parts returns 32767 and is skipped; for example, 2.1
                    // is skipped against the three-part baseline.
                    if (CompareVer(config.UpdateFileList[i].LastVer, strVer) == 1
                        || CompareVer(config.UpdateFileList[i].LastVer, strVer) == 0)
                    {
                        strVer = config.UpdateFileList[i].LastVer;
                    }
                }
            }
            return strVer;
        }

        /**
         * 检查是否有新版本
         * 返回-1:连接服务器错误；返回0:没有新版本；返回1；有新版本
         */
        public int CheckNewVer()
        {
            // Result codes: -1 on a download or parse failure, 1 when anything is queued,
            // otherwise 0.
            int ret = 0;
            try
            {
                string tempFile = Path.Combine(Global.LOCAL_APP_PATH, "temp.xml");
                Boolean rc = MsgUtil.DownLoadFile(IniFile.IniReadUpServer("upxmlpath"), tempFile);
                if (!rc) return -1;//走到这一步时下载失败

                string remotexml = File.ReadAllText(tempFile, Encoding.UTF8);
                File.Delete(tempFile);
                Dictionary<string, RemoteFile> remoteFiles = ParseRemoteXml(remotexml);
                // Both lists are rebuilt on each check, so Update acts only on the latest result.
                downloadList.Clear();
                preDeleteFile.Clear();
                foreach (LocalFile f in config.UpdateFileList)
                {
                    if (remoteFiles.ContainsKey(f.Path))
                    {
                        RemoteFile rfile = remoteFiles[f.Path];
                        if (CompareVer(rfile.LastVer, f.LastVer) == 1)
                        {
                            downloadList.Add(new DownloadFileInfo(rfile.Url, f.Path, rfile.LastVer));
                            // Raising LastVer now means the saved config records the new version.
                            // The config is saved only after the download dialog returns OK.
                            f.LastVer = rfile.LastVer;//将修改的文件的版本提前更新
                        }
                        // Removing matched paths leaves only the files that are new on the server
                        // for the next loop.
                        remoteFiles.Remove(f.Path);
                    }
                    else
                    {
                        // The file and its config entry are removed later, in Update.
                        preDeleteFile.Add(f);//之前安装的文件不是最新的，删除之
                    }
                }
                foreach (RemoteFile f in remoteFiles.Values)
                {
                    downloadList.Add(new DownloadFileInfo(f.Url, f.Path, f.LastVer));
                    // New files join the local list now, so they are tracked once the config is
                    // saved.
                    config.UpdateFileList.Add(new LocalFile(f.Path, f.LastVer));
                }
            }
            catch
            {
                // On any failure nothing is queued, so the Count check below leaves ret at -1.
                downloadList.Clear();
                preDeleteFile.Clear();
                ret = -1;
            }
            if (downloadList.Count > 0) ret = 1;
            return ret;
        }

        /**
         * 比较两个版本的大小
         * 若Ver1大于Ver2，返回1
         * 若Ver1小于Ver2，返回-1
         * 若Ver1等于Ver2，返回0
         * 若两个版本格式不一样，返回32767
         */
        private int CompareVer(string strVer1, string strVer2)
        {
            // Trace: 2.1.5 against 2.1.10 gives 0, then 0, then -1 because 5 < 10. Comparing 1.2
            // with 1.2.3 never enters the loop and returns 32767. A part that is not a number
            // makes Convert.ToInt32 throw.
            int nRet = 32767;
            string[] strArrVer1 = strVer1.Split('.');
            string[] strArrVer2 = strVer2.Split('.');
            if (strArrVer1.Length == strArrVer2.Length)
            {
                for (int i = 0; i < strArrVer1.Length; i++)
                {
                    int nVer1 = Convert.ToInt32(strArrVer1[i]);
                    int nVer2 = Convert.ToInt32(strArrVer2[i]);
                    if (nVer1 > nVer2)
                    {
                        nRet = 1;
                        break;
                    }
                    else if (nVer1 == nVer2)
                    {
                        nRet = 0;
                    }
                    else if (nVer1 < nVer2)
                    {
                        nRet = -1;
                        break;
                    }
                }
            }
            return nRet;
        }

        public bool Update()
        {
            try
            {
                // Deletes only paths that resolve inside the base directory, but removes every
                // listed entry from the config in either case.
                foreach (LocalFile f in preDeleteFile)
                {
                    if (IsUnderBaseDirectory(f.Path))
                    {
                        string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f.Path);
                        if (File.Exists(tempPath))
                            File.Delete(tempPath);
                    }
                    config.UpdateFileList.Remove(f);
                }
                // Uses the list built by CheckNewVer, which must have run first.
                return StartDownload(downloadList);
            }
            catch
            {
                return false;
            }
        }

        private bool StartDownload(List<DownloadFileInfo> downloadList)
        {
            try
            {
                FrmDownloadProcess frmDownloadProcess = new FrmDownloadProcess(downloadList);
                if (frmDownloadProcess.ShowDialog() == DialogResult.OK)
                {
                    // The config with the new versions is written only after the download dialog
                    // has returned OK.
                    config.SaveConfig(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILENAME));
                    MessageBox.Show("程序需要重新启动才能应用更新，请点击确定重新启动程序。"
                        , "自动更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Process[] ps = Process.GetProcessesByName("RennovelTrader");
                    // Kills every other process with this name, waiting 500 ms after each kill,
                    // and queries again until at most one remains.
                    while (ps.Length > 1)
                    {
                        foreach (Process p in ps)
                        {
                            if (p.Id != Process.GetCurrentProcess().Id)
                            {
                                p.Kill();
                                Thread.Sleep(500);
                            }
                        }
                        ps = Process.GetProcessesByName("RennovelTrader");
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private Dictionary<string, RemoteFile> ParseRemoteXml(string xml)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(xml);
            Dictionary<string, RemoteFile> remoteFiles = new Dictionary<string, RemoteFile>();
            // Each child of the root must carry SavePath, DownloadPath and Ver. A duplicate
            // SavePath makes Add throw, which CheckNewVer turns into -1.
            foreach (XmlNode node in xmldoc.DocumentElement.ChildNodes)
            {
                string savePath = node.Attributes["SavePath"].Value;
                // Rejects paths that leave the program folder, such as ..\x.dll, so the whole
                // check fails with -1.
                if (!IsUnderBaseDirectory(savePath))
                    throw new XmlException("SavePath 不在程序目录内: " + savePath);
                remoteFiles.Add(savePath, new RemoteFile(node));
            }
            return remoteFiles;
        }

        private static bool IsUnderBaseDirectory(string relativePath)
        {
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // The trailing separator stops a sibling folder such as app2 from matching a base
            // folder app by prefix.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath resolves .. segments, so the prefix test sees the real target. A rooted
            // relativePath replaces baseDir in Combine and fails the test unless it lies inside
            // the base folder.
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, relativePath));
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Adds and removes handlers on the private ai delegate.
        /// </summary>
        public event ShowHandler OnShow
        {
            add
            {
                ai += value;
            }

            remove
            {
                ai -= value;
            }

        }
    }
    /**
     * 服务器上保存的文件信息
     */
    public class RemoteFile  // MD5 ver downloadPath saveaPath
    {
        private string path = "";
        private string url = "";
        private string lastver = "";
        public string Path
        {
            get
            {
                return path;
            }
        }
        public string Url
        {
            get
            {
                return url;
            }
        }
        public string LastVer
        {
            get
            {
                return lastver;
            }
        }
        /// <summary>
        /// Reads the SavePath, DownloadPath and Ver attributes of the node; if one is missing this
        /// throws, which makes ParseRemoteXml fail.
        /// </summary>
        public RemoteFile(XmlNode node)
        {
            path = node.Attributes["SavePath"].Value;
            url = node.Attributes["DownloadPath"].Value;
            lastver = node.Attributes["Ver"].Value;
        }
    }

    public class LocalFile
    {
        private string path = "";
        private string lastver = "";
        /// <summary>
        /// Serialized as XML attributes named Path and Ver.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Path")]
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute("Ver")]
        public string LastVer
        {
            get
            {
                return lastver;
            }
            set
            {
                lastver = value;
            }
        }
        public LocalFile(string path, string ver)
        {
            this.path = path;
            lastver = ver;
        }
        /// <summary>
        /// The parameterless constructor lets XML deserialization create entries before setting
        /// Path and Ver.
        /// </summary>
        public LocalFile()
        {
        }
    }
}
