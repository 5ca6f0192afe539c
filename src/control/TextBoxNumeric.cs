/*
 * A text box that accepts only the digits 0 to 9, both when typed and when pasted. KeyPress blanks
 * any printable character that is not a digit, and WndProc drops a paste message whenever the
 * clipboard text contains a non-digit.
 */
using System.Windows.Forms;

namespace veldadex.control
{
	public class TextBoxNumeric : TextBoxGold
	{
		

		//对windows方法的调用
		private const int WM_CONTEXTMENU = 123;
		private const int WM_CHAR = 258;
		private const int WM_CUT = 768;
		private const int WM_COPY = 769;
		private const int WM_PASTE = 770;
		private const int WM_CLEAR = 771;
		private const int WM_UNDO = 772;		
		private int nStartMaxLength = 0;
		private int nTemp = 0;
        public TextBoxNumeric()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxNumber_KeyPress);
        }
        public void TextBoxNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{						
			// Characters at or below 31 are control keys such as Backspace and pass through so
			// that editing still works; setting KeyChar to '\0' cancels the key.
			if( !IsNumber(e.KeyChar) && e.KeyChar > 31 )   
				e.KeyChar = '\0';
		}//TextBoxNumber_KeyPress(object... end
		private bool IsNumber(char v_chr)
		{
			if(v_chr=='0' || v_chr=='1'||v_chr=='2'||v_chr=='3'||v_chr=='4'||v_chr=='5'||v_chr=='6'||v_chr=='7'||v_chr=='8'||v_chr=='9')
				return true;
			else
				return false;
		}
		protected override void WndProc(ref Message m)
		{
			// nTemp makes the first message store MaxLength in nStartMaxLength just once.
			if(nTemp == 0)
			{			
				nStartMaxLength = this.MaxLength;				
				nTemp ++;				
			}
			int nMaxLength = this.MaxLength;			
			if(m.Msg == WM_PASTE)
			{
	
				//剪切板中的数据
				IDataObject iidata = Clipboard.GetDataObject();
			
				//检所数据是否为有效数据
				if(iidata.GetDataPresent(DataFormats.Text))
				{					
					string sRet = (string) iidata.GetData(DataFormats.Text);
					// A single non-digit rejects the whole paste, so pasting 12a4 inserts nothing.
					// Returning before base.WndProc discards WM_PASTE, while clipboard content
					// with no text passes through.
					for(int i = 0;i<sRet.Length;i++)
					{
						if(IsNumber(sRet[i])==false)
						{
							return;
						}
					}
				}
			}//if(m.Msg == WM_PA...
			base.WndProc(ref m);
		}
	}//public class Text...
		
}
