/*
 * Fills a checkable product combo box from the cached product codes, keeping only market "02". The
 * query control value is read and written as the base class's checked-item string, so several
 * products can be chosen at once.
 */
namespace veldadex.control.query
{
	using System.Windows.Forms;


	/// <summary>
	/// 查询类控件(复盘初始现货品种) 的控制处理层
	/// </summary>
	public class DCmbProdCodeTDQryImp : veldadex.control.query.DCmbProdCodeQryImp , veldadex.control.query.IQueryControl
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public DCmbProdCodeTDQryImp()
		{
			this.Items.Clear() ;
			// The blank item has an empty value so the choice can be left open.
			this.AddItem(""," ") ;
			veldadex.dbcache.ProdCode[] pcs = veldadex.dbcache.DBCache.GetProdCode(false) ;
			foreach( veldadex.dbcache.ProdCode pc in pcs )
			{
				if( pc.market_id == "02" )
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
				return this.CheckedItemValueString ; 
			}
			set
			{
				this.CheckedItemValueString = value ;
			}


		}

		#endregion
	}
}
