/*
 * Market query combo box filled from the b_market_id code table. When a selection is committed, it
 * refills each product code combo on the same parent, listing every product when the market value
 * is blank and only that market's products otherwise.
 */
using System;
using System.Windows.Forms;

using veldadex;
using veldadex.dbcache;

namespace veldadex.control.query
{
	public class CmbMarketQryImp:ComboBoxChar,IQueryControl
	{
		public CmbMarketQryImp()
		{
			DBCache.SetCodeTable(this,"b_market_id",true);

			this.SelectionChangeCommitted+=new EventHandler(CmbMarketQryImp_SelectionChangeCommitted);
		}

		#region IQueryControl
		public String ControlValue
		{
			set{this.SelectedItemValue=value;}
			get{return this.SelectedItemValue;}
		}
		#endregion

		private void CmbMarketQryImp_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Only sibling controls are searched, so a product combo must share this control's
			// parent.
			foreach(Control ctl in this.Parent.Controls)
			{
				if(ctl is CmbProdCodeQryImp)
				{
					CmbProdCodeQryImp cmbProdCode = ctl as CmbProdCodeQryImp;
					cmbProdCode.Text = "";
					cmbProdCode.Items.Clear();

					// A market value that is blank after trimming means no market filter.
					if (this.SelectedItemValue.Trim()==string.Empty)
                    {
                        DBCache.GetProdCode(cmbProdCode, false, true);
                    }
                    else
                    {
                        ProdCode[] prods = DBCache.GetProdCode(false);
                        foreach (ProdCode prod in prods)
                        {
                            if (prod.market_id == this.SelectedItemValue)
                                cmbProdCode.AddItem(prod.prod_code, prod.prod_name);
                        }
						// A blank entry goes after the filtered products, giving an empty choice
						// at the end of the list.
						cmbProdCode.AddItem("","");
                    }
				}
			}

		}
	}
}
