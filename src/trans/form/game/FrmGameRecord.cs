/*
 * Code side of a form with two date pickers, a query button and a result grid; both wired handlers
 * are empty, so changing a date or clicking query does nothing.
 */
using System;
using System.Windows.Forms;
using veldadex.comm ;
using veldadex.control ;

namespace veldadex.trans.form.game
{
    /// <summary>
    /// 功能名称：大赛公布
    /// </summary>
    public partial class FrmGameRecord : NormalBaseForm
    {
        public FrmGameRecord()
        {
            InitializeComponent();
        }

        private void dateTimePickerGold2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void buttonGold1_Click(object sender, EventArgs e)
        {

        }


    }
}
