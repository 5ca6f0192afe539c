namespace veldadex.control
{
    public class ListViewGold : System.Windows.Forms.ListView
    {
    }
}
