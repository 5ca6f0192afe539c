using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.form
{
    /// <summary>
    /// 在主窗口工作区中打开的业务界面的基类，由菜单按类名创建后调用 ShowForm
    /// </summary>
    public class NormalBaseForm : Form
    {
        public NormalBaseForm()
        {
            this.BackColor = Global.GBackColor;
        }

        /// <summary>
        /// 放进主窗口的工作区，并在界面标签栏上加一个按钮
        /// </summary>
        public virtual void ShowForm(string v_sPara)
        {
            Global.GMainForm.MainFormToolStrip.AddForm(this);
        }

        /// <summary>
        /// 逗号分隔的字符串转为 ArrayListMsg 的格式
        /// </summary>
        public string ConvertStringToMsg(string m_sToMsg)
        {
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }
    }
}
