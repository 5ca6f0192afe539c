/*
 * A product-code drop-down for query forms. It fills itself from the cached product list, showing
 * each entry as "[code]name" with the code as the stored value. When the user commits a selection,
 * it walks every control in the same parent and refills the exchange-code drop-downs of the two
 * types below. For each one it looks up the chosen product's market, lists that market's exchange
 * codes, and shows each code with its "exch_code" description.
 */
using System;

namespace veldadex.control.query
{
	public class CmbProdCodeQryImp : veldadex.control.ComboBoxChar , IQueryControl
	{
		public CmbProdCodeQryImp(): base() 
		{
			dbcache.ProdCode[] pcs = dbcache.DBCache.GetProdCode(false);
			foreach(dbcache.ProdCode pc in pcs)
			{
				this.AddItem(pc.prod_code , "[" + pc.prod_code + "]" + pc.prod_name);
			}

			// The handler reads this.Parent, so the control must sit in a container by the time
			// the user can commit a selection.
			this.SelectionChangeCommitted += new System.EventHandler(this.CmbProdCodeQryImp_SelectionChangeCommitted);
		}

		private void CmbProdCodeQryImp_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			foreach(System.Windows.Forms.Control ctrl in this.Parent.Controls)
			{
				//交易市场盘
				if(ctrl is CmbTransExchCodeQryImp)
				{
					CmbTransExchCodeQryImp ExchCode = ctrl as CmbTransExchCodeQryImp;
					ExchCode.Text = "";
					// The list is cleared and an empty pair is added first, so choosing no
					// exchange code stays possible; if no product is found for the selected value,
					// the control's init() is called instead of listing codes.
					ExchCode.Items.Clear();
					ExchCode.AddItem("" , "");
					dbcache.ProdCode pc = dbcache.DBCache.GetProdCodeInfo(this.SelectedItemValue);

					if (null != pc)
					{
						trans.msg.ArrayListMsg almToExchCode = trans.TransUtil.GetExchCodeByMarketID(pc.market_id);
						foreach(string sKey in almToExchCode)
						{
							ExchCode.AddItem(sKey , dbcache.DBCache.GetCodeDesc("exch_code", sKey));
						}
					}
					else
					{
						ExchCode.init();
					}
				}
				//交易市场盘
				else if(ctrl is DCmbTransExchCodeQryImp)
				{
					// This is the same refill as in the branch above, applied to the other
					// exchange-code control type.
					DCmbTransExchCodeQryImp ExchCode = ctrl as DCmbTransExchCodeQryImp;

					ExchCode.Text = "";
					ExchCode.Items.Clear();
					ExchCode.AddItem("" , "");
					dbcache.ProdCode pc = dbcache.DBCache.GetProdCodeInfo(this.SelectedItemValue);

					if (null != pc)
					{
						trans.msg.ArrayListMsg almToExchCode = trans.TransUtil.GetExchCodeByMarketID(pc.market_id);
						foreach(string sKey in almToExchCode)
						{
							ExchCode.AddItem(sKey , dbcache.DBCache.GetCodeDesc("exch_code", sKey));
						}
					}
					else
					{
						ExchCode.init();
					}

				}
			}
		
		}

		#region IQueryControl 成员

		public string ControlValue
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
