/*
 * Code-behind for a query form; the designer wires the close and query buttons' Click events to
 * the handlers here.
 */
using System;
using System.Windows.Forms;
using veldadex.control;

namespace veldadex.trans.form.game
{
    public partial class FrmGameRankDaily : NormalBaseForm
    {
        public FrmGameRankDaily()
        {
            // Builds all controls and attaches the Click handlers below.
            InitializeComponent();
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }



    }
}
