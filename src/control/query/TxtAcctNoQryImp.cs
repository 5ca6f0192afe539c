/*
 * Account-number box for query screens. ControlValue reads and writes the raw Text, so trimming
 * and lowercasing only happen when focus leaves.
 */
namespace veldadex.control.query
{
    using System.Windows.Forms;

    //------------------------------------------------------------
    // 类名：TxtAcctNoQryImp
    // 功能：账户编码编辑框－查询
    //------------------------------------------------------------
    public class TxtAcctNoQryImp : TextBoxAcctNo,IQueryControl
    {
        public TxtAcctNoQryImp():base()
        {
            // These repeat the limits already set by the base constructor.
            this.MaxLength = 10;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
        }
		
        public string ControlValue
        {
            get{return this.Text;}
            set{this.Text = value;}
        }
    }
}
