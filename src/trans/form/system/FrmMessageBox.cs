/*
 * Shows one message with an OK button; Enter and Esc both click btnOK, which closes the form and
 * gives a ShowDialog caller DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 提示框：显示一条消息和确定按钮
    /// </summary>
    public class FrmMessageBox : PopupForm
    {
        private Label lblMessage;
        private ButtonGold btnOK;

        public FrmMessageBox(string v_sMessage)
        {
            InitializeComponent();
            this.lblMessage.Text = v_sMessage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new ButtonGold();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(260, 45);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(104, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmMessageBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(284, 106);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmMessageBox";
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
