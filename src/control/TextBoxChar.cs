/*
 * Keeps a fixed set of characters out of a text box in two ways. KeyPress cancels them as they are
 * typed, and Leave removes any that arrived another way, such as by pasting. When TextToLower is
 * set, typed capital letters are lowered, but pasted text is not.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace veldadex.control
{
	public class TextBoxChar : TextBoxGold
	{
		#region 成员变量定义
		private bool _texttolower = false;
		#endregion

		#region 特性定义

		#endregion

		public TextBoxChar()
		{
			this.Leave += new EventHandler(TextBoxChar_Leave);
			this.KeyPress += new KeyPressEventHandler(TextBoxChar_KeyPress);
        }

        public bool TextToLower
        {
            get
            {
                return _texttolower;
            }
            set
            {
                _texttolower = value;
            }
        }

		/// <summary>
		/// 输入框校验
		/// </summary>
		public void TextBoxChar_Leave(object sender, EventArgs e)
		{
			System.Text.StringBuilder m_sbInput = new System.Text.StringBuilder();
			for(int i=0;i<this.Text.Length;i++)
			{
				char c =this.Text[i];

				if(IsFaildChar(c))
				{
					//不添加到m_sbInput
				}
				else
					m_sbInput.Append(c);
			}
            // The text is reassigned even when nothing was removed.
            this.Text = m_sbInput.ToString();
		}

        public void TextBoxChar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsFaildChar(e.KeyChar))
				e.KeyChar='\0';

            // Only ASCII capitals A to Z are lowered; other letters pass unchanged.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' && TextToLower)
            {
                e.KeyChar = char.ToLower(e.KeyChar);
            }
        }

		/// <summary>
		/// 判断字符是是否为非法字符
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		private bool IsFaildChar(char c)
		{
			// Rejects the ASCII marks together with several non-ASCII look-alikes, such as the
			// full-width vertical bar.
			if(c=='#'
				|| c=='^'
				|| c=='|'
				|| c=='\''
				|| c=='∧'
				|| c=='｜'
				|| c=='ˇ'
				|| c=='¨'
				)
				return true;
			else
				return false;
		}
	}
}
