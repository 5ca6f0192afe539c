/*
 * A checked-list drop-down of exchange codes for query forms: init reloads the items from the
 * exch_code code table and removes entries whose value is 4061, and ControlValue reads and writes
 * the checked values as one string.
 */
using System;
using veldadex.dbcache;
namespace veldadex.control.query{
	/// <summary>
	/// 可用于在各种查询条件中用来输入交易市场代码的下拉框
	/// </summary>
	public class DCmbTransExchCodeQryImp:ComboBoxCheckedList, IQueryControl
	{
		
		public DCmbTransExchCodeQryImp()
		{
			init();
		}
		public void init()
		{
			this.Items.Clear();
			DBCache.SetCodeTable(this,"exch_code");
			for(int i=0;i<this.Items.Count;i++)
			{
				veldadex.control.ComboBoxCharItem item = this.Items[i] as veldadex.control.ComboBoxCharItem;
				if(item.ItemValue=="4061")
					this.Items.RemoveAt(i);
			}
		}
		//start of Interface IQueryControl
		public String ControlValue
		{
			get
			{
				return CheckedItemValueString;		
			}
			set
			{
				this.CheckedItemValueString = value;
			}
		}	
		//end of Interface IQueryControl
	}
}
