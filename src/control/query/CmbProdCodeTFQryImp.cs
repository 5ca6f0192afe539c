/*
 * Fills the product combo box from the cached product codes, keeping only market "01", and exposes
 * the single selected item's value as the query control value.
 */
namespace veldadex.control.query
{
	using System.Windows.Forms;

	/// <summary>
	/// 查询类控件(现货合约远期) 的控制处理层
	/// </summary>
	public class CmbProdCodeTFQryImp : veldadex.control.query.CmbProdCodeQryImp , veldadex.control.query.IQueryControl
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public CmbProdCodeTFQryImp()
		{
			// Clearing first and adding a blank item with an empty value lets the user leave the
			// product unselected.
			this.Items.Clear() ;
			this.AddItem(""," ") ;
			veldadex.dbcache.ProdCode[] pcs = veldadex.dbcache.DBCache.GetProdCode(false) ;
			foreach( veldadex.dbcache.ProdCode pc in pcs )
			{
				// Display text joins code and name; code X with name Y shows as "[X]Y".
				if( pc.market_id == "01" )
					this.AddItem(pc.prod_code, "[" + pc.prod_code + "]" + pc.prod_name) ;
			}
		}

		#region IQueryControl 成员

		/// <summary>
		/// 控件值
		/// </summary>
		public string ControlValue
		{

			get
			{ 
				return this.SelectedItemValue ; 
			}
			set
			{
				this.SelectedItemValue = value ;
			}


		}

		#endregion
	}
}
