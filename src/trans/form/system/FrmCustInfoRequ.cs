namespace veldadex.trans.form.system
{
    public class FrmCustInfoRequ : veldadex.trans.form.PopupForm
    {
    }
}
