/*
 * A DataGridViewGold grid with no new-row placeholder, so rows are added only by code.
 */
namespace veldadex.control
{
    /// <summary>
    /// 报单、成交流水表：行只由回报填入，用户不能添加行
    /// </summary>
    public class DataGridViewTrans : DataGridViewGold
    {
        public DataGridViewTrans()
        {
            this.AllowUserToAddRows = false;
        }
    }
}
