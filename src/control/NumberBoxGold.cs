/*
 * A TextBoxNumber whose text is right-aligned, as suits numeric entry.
 */
using System.Windows.Forms; 

namespace veldadex.control
{	
	public class NumberBoxGold : TextBoxNumber
	{
		public NumberBoxGold()
		{
			this.TextAlign=HorizontalAlignment.Right;
		}
    }
}
