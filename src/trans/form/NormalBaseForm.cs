namespace veldadex.trans.form
{
    public class NormalBaseForm : System.Windows.Forms.Form
    {
    }
}
