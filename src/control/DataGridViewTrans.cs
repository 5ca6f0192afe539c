namespace veldadex.control
{
    public class DataGridViewTrans : DataGridViewGold
    {
    }
}
