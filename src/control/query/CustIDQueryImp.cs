/*
 * Exposes a customer ID text box to query code: ControlValue reads and writes its Text directly.
 */
namespace veldadex.control.query
{
    public class CustIDQueryImp : TextBoxCustID, IQueryControl
    {
        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text=value;
            }
        }

        #endregion
    }
}
