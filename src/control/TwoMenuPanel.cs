namespace veldadex.control
{
    public class TwoMenuPanel : System.Windows.Forms.Panel
    {
    }
}
