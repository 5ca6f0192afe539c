namespace veldadex.dbcache
{
	/// <summary>
	/// 品种信息
	/// </summary>
	public class ProdCode
	{
		/// <summary>
		/// 品种代码
		/// </summary>
		public string prod_code = "" ;
		/// <summary>
		/// 品种名称
		/// </summary>
		public string prod_name = "" ;
		/// <summary>
		/// 市场编号
		/// </summary>
		public string market_id = "" ;
		/// <summary>
		/// 品种类别
		/// </summary>
		public string variety_type = "" ;
		/// <summary>
		/// 品种编号
		/// </summary>
		public string variety_id = "" ;
		/// <summary>
		/// 计量单位
		/// </summary>
		public string measure_unit = "" ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ProdCode()
		{
		}
	}
}
