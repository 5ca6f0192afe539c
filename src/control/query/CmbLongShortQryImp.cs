/*
 * Query combo box filled from the b_longorshort code table; its IQueryControl value reads and
 * writes the selected item's code value.
 */
using System;
using System.Windows.Forms;

using veldadex;
using veldadex.dbcache;

namespace veldadex.control.query
{
	public class CmbLongShortQryImp:ComboBoxChar,IQueryControl
	{
		public CmbLongShortQryImp()
		{
			DBCache.SetCodeTable(this,"b_longorshort",true);
		}

		#region IQueryControl
		public String ControlValue
		{
			set{this.SelectedItemValue=value;}
			get{return this.SelectedItemValue;}
		}
		#endregion

	}
}
