namespace veldadex.trans.form.trader
{
    public class FrmTradeRequest : veldadex.trans.form.PopupForm
    {
    }
}
