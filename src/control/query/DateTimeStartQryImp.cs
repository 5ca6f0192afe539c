/*
 * Exposes the picker's date to a query form as a yyyyMMdd string; setting an empty string falls
 * back to Global.LAST_EXCH_DATE before parsing.
 */
using System;
using System.Globalization;
namespace veldadex.control.query
{
	public class DateTimeStartQryImp: DateTimePickerGold, IQueryControl
	{
		public string ControlValue
		{
			get
			{
				return this.Value.ToString("yyyyMMdd");
			}
			set
			{
                if (value == "")
                {
                    value = Global.LAST_EXCH_DATE;
                }
                this.Value = DateTime.ParseExact(value, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
			}
		}

		public DateTimeStartQryImp()
		{
		}

	}
}
