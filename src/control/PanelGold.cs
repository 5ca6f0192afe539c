namespace veldadex.control
{
    public class PanelGold : System.Windows.Forms.Panel
    {
    }
}
