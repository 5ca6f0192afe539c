using System;
using veldadex.dbcache;
namespace veldadex.control.query
{
	/// <summary>
	/// 可用于各种查询条件中用来输入经纪商代码的下拉框
	/// </summary>
	public class CmbBrokerIdQryImp:ComboBoxChar, IQueryControl
	{
		/// <summary>
		/// Broker codes are loaded from the cache when the control is built, so the drop-down is
		/// ready before it is shown.
		/// </summary>
		public CmbBrokerIdQryImp()
		{
			//增加经纪商代码信息到下拉框中..
			DBCache.GetBrokerInfo(this, true,true);
		}
		//start of Interface IQueryControl
		public String ControlValue
		{
			// Only the single selected value is given back; the checked-list control above returns
			// many.
			get
			{
				return SelectedItemValue;		
			}
			set
			{
				this.SelectedItemValue = value;
			}
		}	
		//end of Interface IQueryControl
	}

}
