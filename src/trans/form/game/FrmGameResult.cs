/*
 * Builds the designer-defined form; its buttons have no Click handlers attached.
 */
using System.Windows.Forms;

namespace veldadex.trans.form.game
{
    public partial class FrmGameResult : NormalBaseForm
    {
        public FrmGameResult()
        {
            InitializeComponent();
        }
    }
}
