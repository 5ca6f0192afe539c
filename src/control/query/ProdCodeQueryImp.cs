/*
 * Checked-list combo box filled with product codes from DBCache at construction; its query value
 * is the checked items' values as one string via CheckedItemValueString.
 */
using System;
using System.Windows.Forms;

using veldadex;
using veldadex.dbcache;

namespace veldadex.control.query
{
	public class ProdCodeQueryImp: ComboBoxCheckedList ,IQueryControl
	{
		public ProdCodeQueryImp()
		{
			DBCache.GetProdCode(this,false);
		}
		#region IQueryControl
		public String ControlValue
		{
			get{return this.CheckedItemValueString;}
			set{this.CheckedItemValueString=value;}
		}
		#endregion
	}
}
