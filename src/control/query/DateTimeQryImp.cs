/*
 * Date picker exposing its date as a yyyyMMdd string for queries.
 */
using System;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DateTimeQryImp : DateTimePickerGold, IQueryControl
    {
        public string ControlValue
        {
            get
            {
                return Value.ToString("yyyyMMdd");
            }
            set
            {
                // An empty string falls back to Global.LAST_EXCH_DATE; other text must match
                // yyyyMMdd exactly, or ParseExact throws.
                if( value=="")
                    value =Global.LAST_EXCH_DATE;
                Value = System.DateTime.ParseExact(value, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
    }
}
