/*
 * Base form for screens opened from the menu. The constructor applies the global back colour and
 * hooks Load, so each screen registers itself with the main form's tool strip when it loads.
 */
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.form
{
    /// <summary>
    /// 由菜单按类名创建后调用 ShowForm 的业务界面的基类；显示时登记到主窗口的界面标签栏
    /// </summary>
    public class NormalBaseForm : Form
    {
        public NormalBaseForm()
        {
            this.BackColor = Global.GBackColor;
            this.Load += new System.EventHandler(this.NormalBaseForm_Load);
        }

        private void NormalBaseForm_Load(object sender, System.EventArgs e)
        {
            Global.GMainForm.MainFormToolStrip.AddForm(this);
        }

        /// <summary>
        /// 菜单按类名打开界面时调用
        /// </summary>
        public virtual void ShowForm(string v_sPara)
        {
            // This base version ignores v_sPara and only shows the form.
            Show();
        }

        /// <summary>
        /// 逗号分隔的字符串转为 ArrayListMsg 的格式
        /// </summary>
        public string ConvertStringToMsg(string m_sToMsg)
        {
            // Each comma becomes the first character of Constant.SEPARATOR_RECORD, so "a,b"
            // becomes a, separator, b.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }
    }
}
