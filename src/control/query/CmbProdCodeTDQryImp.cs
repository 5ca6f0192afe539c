/*
 * Narrows the product drop-down to products whose market_id is "02": the base constructor has
 * already added every product, so this constructor clears the list and re-adds a blank entry and
 * only the matching products.
 */
namespace veldadex.control.query
{
	public class CmbProdCodeTDQryImp : CmbProdCodeQryImp, IQueryControl
	{
		public CmbProdCodeTDQryImp()
			: base()
		{
			Items.Clear();
			AddItem("", " ");
	
			dbcache.ProdCode[] pcs = dbcache.DBCache.GetProdCode(false);
			foreach(dbcache.ProdCode pc in pcs)
			{
				if(pc.market_id == "02")
					this.AddItem(pc.prod_code , "[" + pc.prod_code + "]" + pc.prod_name);
			}
		}

		#region IQueryControl 成员

		public new string ControlValue
		{
			get
			{
				return this.SelectedItemValue;
			}
			set
			{
				this.SelectedItemValue = value;
			}
		}

		#endregion
	}
}
