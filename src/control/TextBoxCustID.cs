/*
 * A filtered character box limited to 10 characters, with the input method editor turned off.
 */
using System.Windows;
using System.Windows.Forms;

namespace veldadex.control
{
	public class TextBoxCustID : TextBoxChar
	{
		#region 成员变量定义

		#endregion

		#region 特性定义

		#endregion

		public TextBoxCustID()
		{
			MaxLength = 10;
			this.ImeMode = ImeMode.Off;
        }
    }
}
