/*
 * Date picker exposing its value as a yyyyMMdd string; an empty string selects
 * Global.LAST_EXCH_DATE.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace veldadex.control.query
{
    public class DateTimeQueryImp : DateTimePickerGold, IQueryControl
    {
        #region IQueryControl 成员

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

                // ParseExact with the invariant culture accepts only exactly eight yyyyMMdd digits
                // and throws FormatException otherwise.
                this.Value = DateTime.ParseExact(value, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            }
        }
        #endregion
    }
}
