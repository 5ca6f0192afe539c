/*
 * Fetches one bulletin during construction. The constructor sends an 8031 request with oper_flag 1
 * and the given id, then fills the read-only title and content boxes from the first result row.
 */
using System;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;

using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// 公告明细：按公告序号用 8031 取标题和内容
    /// </summary>
    public class FrmNotifyDetail : PopupForm
    {
        private Label lblTitle;
        private TextBox txtTitle;
        private Label lblContent;
        private TextBox txtContent;
        private ButtonGold btnClose;

        public FrmNotifyDetail(string v_sBulletinId)
        {
            InitializeComponent();
            ReqT8031 reqT8031 = new ReqT8031();
            RspT8031 rspT8031 = new RspT8031();
            reqT8031.oper_flag = 1;
            reqT8031.bulletin_id = v_sBulletinId;
            MsgUtil.TransForNormal(reqT8031, rspT8031);
            // If the response fails or has no rows, the constructor still completes and both boxes
            // stay empty.
            if (MsgUtil.CheckRspCode(rspT8031) && rspT8031.alm_result.Count > 0)
            {
                // 每行按 序号,标题,内容,发布时间 排列，内容是 UTF-8 的 URL 编码
                ArrayListMsg alm = rspT8031.alm_result[0] as ArrayListMsg;
                // Index 2 is read, so at least three items are required.
                if (alm != null && alm.Count > 2)
                {
                    txtTitle.Text = alm[1] as string;
                    // UrlDecode also turns '+' into a space, so "a+b%20c" is shown as "a b c".
                    txtContent.Text = HttpUtility.UrlDecode(alm[2] as string, Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Also fires on Esc, because the button is the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.txtTitle = new TextBox();
            this.lblContent = new Label();
            this.txtContent = new TextBox();
            this.btnClose = new ButtonGold();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new Point(10, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new Point(50, 10);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new Size(400, 21);
            this.txtTitle.TabIndex = 0;
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new Point(10, 44);
            this.lblContent.Name = "lblContent";
            this.lblContent.Text = "内容";
            // 
            // txtContent
            // 
            this.txtContent.Location = new Point(50, 40);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(400, 220);
            this.txtContent.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(200, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmNotifyDetail
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(462, 302);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmNotifyDetail";
            this.Text = "公告";
            this.ResumeLayout(false);
        }
    }
}
