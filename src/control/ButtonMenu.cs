/*
 * A standard-style flat button used as a menu control.
 */
using System.Windows.Forms;


namespace veldadex.control
{
    public class ButtonMenu : Button
    {
        public ButtonMenu()
            : base()
        {
            this.FlatStyle = FlatStyle.Standard;
        }
    }
}
