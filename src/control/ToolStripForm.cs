namespace veldadex.control
{
    public class ToolStripForm : System.Windows.Forms.ToolStrip
    {
    }
}
