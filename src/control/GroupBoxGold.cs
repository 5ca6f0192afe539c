/*
 * A GroupBox subclass that declares no members of its own.
 */
namespace veldadex.control
{
    public class GroupBoxGold : System.Windows.Forms.GroupBox
    {
    }
}
