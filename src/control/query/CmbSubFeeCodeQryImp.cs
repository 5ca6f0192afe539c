namespace veldadex.control.query
{
    public class CmbSubFeeCodeQryImp : ComboBoxGold
    {
    }
}
