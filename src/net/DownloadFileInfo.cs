namespace veldadex.net
{
    public class DownloadFileInfo
    {
    }
}
