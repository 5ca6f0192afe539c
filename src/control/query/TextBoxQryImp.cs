/*
 * Exposes a text box's Text unchanged as the IQueryControl value, with no conversion in either
 * direction.
 */
using System;
using System.Windows.Forms;

using veldadex;
using veldadex.trans;
using veldadex.dbcache;

namespace veldadex.control.query
{
	public class TextBoxQryImp : TextBoxChar,IQueryControl
	{
		#region IQueryControl
		public String ControlValue
		{
			get{return this.Text;}
			set{this.Text=value;}
		}
		#endregion
	}
}
