/*
 * A TextBoxGold subclass that declares no members of its own.
 */
namespace veldadex.control
{
    public class TextBoxPwd : TextBoxGold
    {
    }
}
