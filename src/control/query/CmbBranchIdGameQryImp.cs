namespace veldadex.control.query
{
    public class CmbBranchIdGameQryImp : ComboBoxGold
    {
    }
}
