/*
 * A Label for query screens that exposes its Text as ControlValue for IQueryControl. It starts
 * with fixed size, flat style and left, vertically centred text.
 */
using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 查询界面标签，实现接口IQueryControl
    /// </summary>
    public class LabelQueryImp : System.Windows.Forms.Label, IQueryControl
    {
        public LabelQueryImp()
        {
            // 不是自动显示大小
            this.AutoSize = false;
            // 平面样式
            this.FlatStyle = FlatStyle.Flat;
            // 字体位置，左边
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
        /// <summary>
        /// 获取或者设置控件的值，必须标签，也必须实现
        /// </summary>
        public string ControlValue 
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }
       
    }
}
