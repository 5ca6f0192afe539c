/*
 * Date picker used as an IQueryControl whose value travels as a yyyyMMdd string; setting an empty
 * string falls back to Global.LAST_EXCH_DATE.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using veldadex;
using veldadex.trans;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.control.query
{
	public class DateTimeEndQryImp : DateTimePickerGold,IQueryControl
	{
		public String ControlValue
		{
			set
			{
				if(value == "")
				{
					value = Global.LAST_EXCH_DATE;
				}
				// ParseExact throws FormatException for any text not in exact yyyyMMdd form.
				this.Value				= DateTime.ParseExact(value,"yyyyMMdd",DateTimeFormatInfo.InvariantInfo);
			}
			get
			{
				return this.Value.ToString("yyyyMMdd");
			}
		}
	}
}
