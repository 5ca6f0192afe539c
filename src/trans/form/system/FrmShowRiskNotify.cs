/*
 * Shows a risk notification as a read-only popup: InitMessage copies a broadcast risk message into
 * disabled text boxes, formatting ratio, amount and date, and the close button dismisses the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.broadcast.bcmsg;
using System.Web;

namespace veldadex.trans.form.system
{
    public partial class FrmShowRiskNotify : PopupForm
    {
        public FrmShowRiskNotify()
        {
            InitializeComponent();
        }

        public void InitMessage(BcMsgRiskNotify msg)
        {
            MessageTitle.Text = msg.notify_title;
            txtAcctNo.Text = msg.acct_no;
            // A blank risk index leaves the risk degree box empty; otherwise the formatted ratio
            // is scaled to a percentage, e.g. 0.5 shows "50%".
            if (msg.risk_idx1.Trim() != String.Empty)
            {
                string risk_num = CommUtil.FormatDecimal(msg.risk_idx1);
                txtRiskDegree.Text = (Convert.ToDouble(risk_num) * 100).ToString() + "%";
            }
            txtZhuibao.Text = CommUtil.FormatFund(msg.call_margin);
            txtDate.Text = CommUtil.FormatDateTime(msg.exch_date);
            // Content arrives URL-encoded and is decoded as UTF-8.
            MessageContent.Text = HttpUtility.UrlDecode(msg.notify_content, Encoding.UTF8);
        }
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
