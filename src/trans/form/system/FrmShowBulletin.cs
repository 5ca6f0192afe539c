/*
 * Shows a bulletin title and body in read-only boxes inside a popup. The caller fills it through
 * InitMessage. Enter on the form, the body or the close button moves focus forward as Tab would.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.net;

namespace veldadex.trans.form.system
{
    public class FrmShowBulletin : PopupForm
    {
        private GroupBoxGold WorkGroupBox;
        private RichTextBoxGold MessageContent;
        private LabelQueryImp labelQryImp2;
        private RichTextBoxGold MessageTitle;
        private LabelQueryImp labelQryImp1;
        private ButtonGold buttonGold1;
        private System.ComponentModel.IContainer components = null;


        public FrmShowBulletin()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowBulletin));
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.MessageContent = new veldadex.control.RichTextBoxGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.MessageTitle = new veldadex.control.RichTextBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.buttonGold1);
            this.WorkGroupBox.Controls.Add(this.MessageContent);
            this.WorkGroupBox.Controls.Add(this.labelQryImp2);
            this.WorkGroupBox.Controls.Add(this.MessageTitle);
            this.WorkGroupBox.Controls.Add(this.labelQryImp1);
            this.WorkGroupBox.Location = new System.Drawing.Point(7, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(501, 334);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Location = new System.Drawing.Point(412, 302);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 2;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            this.buttonGold1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // MessageContent
            // 
            this.MessageContent.Location = new System.Drawing.Point(41, 46);
            this.MessageContent.Name = "MessageContent";
            this.MessageContent.ReadOnly = true;
            this.MessageContent.Size = new System.Drawing.Size(446, 247);
            this.MessageContent.TabIndex = 1;
            this.MessageContent.Text = "";
            this.MessageContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "内容";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(6, 52);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(29, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "内容";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageTitle
            // 
            this.MessageTitle.Location = new System.Drawing.Point(41, 14);
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.ReadOnly = true;
            this.MessageTitle.Size = new System.Drawing.Size(446, 24);
            this.MessageTitle.TabIndex = 0;
            this.MessageTitle.Text = "";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "标题";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(6, 18);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(29, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "标题";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmShowBulletin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(515, 342);
            this.Controls.Add(this.WorkGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmShowBulletin";
            this.Text = "公告";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }



        private void buttonGold1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        


        public void InitMessage(string v_sMessageTiTle,string v_sMessageContent)
        {
            MessageTitle.Text = v_sMessageTiTle;
            // Only the body is URL-decoded as UTF-8, so "%20" or "+" becomes a space; the title is
            // shown as given.
            MessageContent.Text = HttpUtility.UrlDecode(v_sMessageContent, Encoding.UTF8);
        }

        private void Enter_PressDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Sending Tab makes Enter move to the next control instead of pressing or
                // inserting anything.
                SendKeys.Send("{Tab}");
            }
        }

    }
}
