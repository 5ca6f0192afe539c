/*
 * A ComboBoxChar exposed as a query control. Its value is read and written through
 * SelectedItemValue, so it is the selected item's value.
 */
namespace veldadex.control.query
{
    /// <summary>
    /// 查询条件：费用子类别。开始为空，由同一容器里的 CmbFeeCodeQryImp 选定费用类别后填入
    /// </summary>
    public class CmbSubFeeCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbSubFeeCodeQryImp()
            : base()
        {
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }

        #endregion
    }
}
