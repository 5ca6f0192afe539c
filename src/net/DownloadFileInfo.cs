/*
 * Holds one download description, set once in the constructor and read only through getters.
 */
namespace veldadex.net
{
    /// <summary>
    /// 一个待下载的文件：服务器上的下载路径，程序目录下的保存路径与版本
    /// </summary>
    public class DownloadFileInfo
    {
        private string downloadUrl = "";
        private string fileFullName = "";
        private string lastVer = "";

        public DownloadFileInfo(string v_sUrl, string v_sFileFullName, string v_sLastVer)
        {
            downloadUrl = v_sUrl;
            fileFullName = v_sFileFullName;
            lastVer = v_sLastVer;
        }

        public string DownloadUrl
        {
            get { return downloadUrl; }
        }

        public string FileFullName
        {
            get { return fileFullName; }
        }

        public string FileName
        {
            // Backslashes become '/' first so the last segment is found on any platform: lib\a.dll
            // and lib/a.dll both give a.dll.
            get { return System.IO.Path.GetFileName(fileFullName.Replace('\\', '/')); }
        }

        public string LastVer
        {
            get { return lastVer; }
        }
    }
}
