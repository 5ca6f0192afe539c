/*
 * Dialog that shows one bulletin: the caller creates it, fills the read-only title and body
 * through InitMessage, then shows it. Pressing Enter on the form, the body or the close button
 * moves focus on with a Tab instead of closing the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;

using veldadex.control.query;
using System.Text;

namespace veldadex.trans.form.notify
{
	/// <summary>
	/// 界面名称	：通知
	/// </summary>
	public class FrmShowBulletin : PopupForm
	{

		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.RichTextBoxGold MessageContent;
		private veldadex.control.query.LabelQueryImp labelQryImp2;
		private veldadex.control.RichTextBoxGold MessageTitle;
		private veldadex.control.query.LabelQueryImp labelQryImp1;
		private veldadex.control.ButtonGold buttonGold1;
		//
		// 必需的设计者变量
		//
		private System.ComponentModel.IContainer components = null;

		#region 设计器支持代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容
		/// </summary>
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
		#endregion

		/// <summary> 构造 </summary>
		public FrmShowBulletin()
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// Only closes the dialog; it sets no result value, so callers that use ShowDialog get
		/// whatever result closing gives by default.
		/// </summary>
		private void buttonGold1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		public void InitMessage(string v_sMessageTiTle, string v_sMessageContent)
		{
			// The title is shown exactly as passed.
			MessageTitle.Text = v_sMessageTiTle;
			// The body is URL-decoded as UTF-8, so a '+' becomes a space and a sequence such as
			// "%E5%85%AC" becomes one Chinese character, while plain text passes through
			// unchanged.
			MessageContent.Text = System.Web.HttpUtility.UrlDecode(v_sMessageContent, System.Text.Encoding.UTF8);
		}

		private void Enter_PressDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
