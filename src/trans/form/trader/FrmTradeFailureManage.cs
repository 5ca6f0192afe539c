/*
 * Shows the failed-order handling window. ShowForm ignores its parameter and only shows the form,
 * and the only wired button is the close button, which closes it.
 */
using System;
using System.Windows.Forms;

namespace veldadex.trans.form.trader
{
    public partial class FrmTradeFailureManage :NormalBaseForm
    {
        public FrmTradeFailureManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示失败报单管理界面
        /// </summary>
        /// <param name="m_Param"></param>
        public void ShowForm(string m_Param)
        {
            this.Show();
        }
        #region 事件响应函数

        //关闭
        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
