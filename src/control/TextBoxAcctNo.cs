/*
 * Text box for account numbers, capped at 10 characters with the IME off, that trims its text and
 * lowercases it when focus leaves.
 */
namespace veldadex.control
{
    using System.Windows.Forms;
	
    //------------------------------------------------------------
    // 类名：TextBoxAcctNo
    // 功能：账号文本框控件
    //------------------------------------------------------------
    public class TextBoxAcctNo : TextBoxChar
    {
        public TextBoxAcctNo()
        {
            this.MaxLength = 10;
            this.ImeMode = ImeMode.Off;			

            this.Leave += new System.EventHandler(this.TextBoxAcctNo_Leave);

        }

        public void TextBoxAcctNo_Leave(object sender, System.EventArgs e)
        {
            // Trimming comes first, so an all-space entry becomes empty and skips lowercasing.
            this.Text = this.Text.Trim();
						
            if (this.Text.Length > 0)
                this.Text = this.Text.ToLower();
        }
    }	
}
