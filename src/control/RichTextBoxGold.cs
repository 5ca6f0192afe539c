/*
 * A rich text box that passes its whole Text through CommUtil.StrReplace each time focus leaves
 * it.
 */
using System;

namespace veldadex.control
{
    public class RichTextBoxGold : System.Windows.Forms.RichTextBox
    {
        public RichTextBoxGold()
        {
            this.Leave += new EventHandler(RichTextBoxGold_Leave);
        }

        void RichTextBoxGold_Leave(object sender, EventArgs e)
        {
            Text = veldadex.comm.CommUtil.StrReplace(Text);
        }
    }
}
