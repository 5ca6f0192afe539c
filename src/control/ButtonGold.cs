/*
 * Declares a Button subclass that adds no behavior of its own.
 */
using System.Windows.Forms;

namespace veldadex.control
{
    public class ButtonGold : Button
    {
        public ButtonGold()
        {
        }
    }
}
