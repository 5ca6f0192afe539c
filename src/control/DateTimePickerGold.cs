/*
 * A DateTimePicker that drops extra precision on every value change and, for date formats, starts
 * at the exchange date. The ValueChanged handler cuts dates to midnight and times to whole
 * seconds. On its first date-format run, it calls InitDateTime to load Global.GExchDate once.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
namespace veldadex.control {
	public class DateTimePickerGold : DateTimePicker {
		private bool bIsLoad = false;

		public DateTimePickerGold() {
            // When Global.INIT_LOCK is set, the handler runs once here, before it is subscribed.
            if (Global.INIT_LOCK)
				this.DateTimePickerGold_ValueChanged(null,null);
			this.ValueChanged += new EventHandler(this.DateTimePickerGold_ValueChanged);

		}
		private void InitDateTime()
		{
            if (!this.bIsLoad)
            {
                if (this.Format == DateTimePickerFormat.Short ||
                    this.Format == DateTimePickerFormat.Long)
                {
                    this.Value = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
                }
                // The flag is set after the assignment, so the exchange date is applied only once
                // even though assigning Value re-enters the handler.
                this.bIsLoad = true;
            }//if (!this.bIsLoad)
		}
		private void DateTimePickerGold_ValueChanged(object sender, EventArgs e) {
			String temp="";
			if(this.Format == DateTimePickerFormat.Short || this.Format == DateTimePickerFormat.Long)
			{
				temp = this.Value.ToString("yyyyMMdd");
				this.Value = DateTime.ParseExact(temp,"yyyyMMdd",DateTimeFormatInfo.InvariantInfo);				
				InitDateTime();
			}
			else
			{
				// Parsing only a time gives today's date at that time, so 14:05:33.250 becomes
				// 14:05:33 today.
				temp = this.Value.ToString("HHmmss");
				this.Value = DateTime.ParseExact(temp,"HHmmss",DateTimeFormatInfo.InvariantInfo);
			}
		}
	}
}
