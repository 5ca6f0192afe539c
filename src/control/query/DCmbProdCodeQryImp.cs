namespace veldadex.control.query
{
    public class DCmbProdCodeQryImp : ComboBoxGold
    {
    }
}
