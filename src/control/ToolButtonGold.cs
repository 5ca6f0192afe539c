/*
 * Tool strip button with no behavior beyond ToolStripButton's own.
 */
namespace veldadex.control
{
    using System.Windows.Forms;

    public class ToolButtonGold : ToolStripButton
    {
        public ToolButtonGold():base()
        {
        }
    }
}
