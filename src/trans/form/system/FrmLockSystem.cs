/*
 * Lock window that stands in front of the hidden main form until the password is entered. The
 * static open flag decides what closing means: while it is true, closing asks for confirmation and
 * then closes the main form too. The unlock path clears the flag before it calls Close, so the
 * window goes away while the main form stays open.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg.req;
using veldadex.control.query;

namespace veldadex.trans.form.system
{
	/// <summary>
	/// 锁屏窗口，输入密码后解除锁定。
	/// </summary>
	public class FrmLockSystem : System.Windows.Forms.Form
	{
		private veldadex.control.GroupBoxGold WorkGroup;
		private veldadex.control.TextBoxKeyBoard ConfirmPwdBoxChar;
		private veldadex.control.query.LabelQueryImp labelQryImp2;
		private veldadex.control.ButtonGold buttonGold1;
		private veldadex.control.ButtonGold buttonGold2;
		private System.ComponentModel.IContainer components = null;		

		public FrmLockSystem()
		{
			InitializeComponent();
			open = true;
			this.BackColor = Global.GBackColor;
			this.FormClosing += new FormClosingEventHandler(FrmLockSystem_FormClosing);
			this.FormClosed += new FormClosedEventHandler(FrmLockSystem_FormClosed);
			this.ConfirmPwdBoxChar.KeyDown += new KeyEventHandler(FrmLockSystem_KeyDown);
			// When Global.INIT_LOCK is set, the title gets the current user id in brackets and the
			// abbreviation DBCache returns for that id.
			if(Global.INIT_LOCK)
				this.Text +="  ["+ Global.GReqHead.user_id + "]" + DBCache.GetCustAbbr(Global.GReqHead.user_id);
		}

		//窗口关闭按钮按下时的处理
		private void FrmLockSystem_FormClosing(object sender, FormClosingEventArgs e)
		{	
			if(open){
				// Confirmation is only asked while the main form still counts itself open; if the
				// user answers No, closing is cancelled and the lock window stays visible.
				if(Global.GMainForm.open){
					if(CommUtil.ShowYesNoMsg("确实要退出吗？") == DialogResult.No){
						this.Visible = true;
						e.Cancel = true;
					}
				}
			}
		}
		
		private void FrmLockSystem_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(open){
				// The main form's open flag is cleared before its Close call, so its own closing
				// logic sees that the application is already shutting down.
				Global.GMainForm.open = false;
				Global.GMainForm.Close();
			}
		}

		private void buttonGold1_Click(object sender, System.EventArgs e)
		{
			// The typed text is passed through CommUtil.MD5 and compared with Global.GPassWord; an
			// empty box is hashed and compared like any other input.
			if(CommUtil.MD5(ConfirmPwdBoxChar.Text)==Global.GPassWord){
				//取消锁定
				open = false;
				this.Close();
				Global.GMainForm.Visible = true;
				Global.GMainForm.bLocked = false;
				// Re-shows every form kept in Global.HT_MODALLESS_FORM.
				this.ShowAllModalLessForm();
			}else{
				CommUtil.ShowInfoMsg("密码错误！");
			}
		}

		private void FrmLockSystem_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.buttonGold1_Click(null,null);
		}


		private void buttonGold2_Click(object sender, System.EventArgs e)
		{
			// Setting the flag makes Close go through the quit confirmation and, if it is
			// accepted, close the main form.
			open = true;
			this.Close();
		}

		/// <summary>
		/// 显示非模态窗口
		/// </summary>
		private void ShowAllModalLessForm()
		{
			Form oForm = null;
			foreach (DictionaryEntry de in Global.HT_MODALLESS_FORM)
			{
				oForm = (Form)de.Value;
				oForm.Visible = true;
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.WorkGroup = new veldadex.control.GroupBoxGold();
			this.buttonGold2 = new veldadex.control.ButtonGold();
			this.buttonGold1 = new veldadex.control.ButtonGold();
			this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
			this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
			this.WorkGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroup
			// 
			this.WorkGroup.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.WorkGroup.Controls.Add(this.buttonGold2);
			this.WorkGroup.Controls.Add(this.buttonGold1);
			this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
			this.WorkGroup.Controls.Add(this.labelQryImp2);
			this.WorkGroup.Location = new System.Drawing.Point(8, 2);
			this.WorkGroup.Name = "WorkGroup";
			this.WorkGroup.Size = new System.Drawing.Size(327, 121);
			this.WorkGroup.TabIndex = 0;
			this.WorkGroup.TabStop = false;
			this.WorkGroup.Text = "解除锁定";
			// 
			// buttonGold2
			// 
			this.buttonGold2.Location = new System.Drawing.Point(190, 82);
			this.buttonGold2.Name = "buttonGold2";
			this.buttonGold2.Size = new System.Drawing.Size(75, 23);
			this.buttonGold2.TabIndex = 3;
			this.buttonGold2.Text = "退出(&Q)";
			this.buttonGold2.UseVisualStyleBackColor = true;
			this.buttonGold2.Click += new System.EventHandler(this.buttonGold2_Click);
			// 
			// buttonGold1
			// 
			this.buttonGold1.Location = new System.Drawing.Point(72, 82);
			this.buttonGold1.Name = "buttonGold1";
			this.buttonGold1.Size = new System.Drawing.Size(75, 23);
			this.buttonGold1.TabIndex = 1;
			this.buttonGold1.Text = "确定(&O)";
			this.buttonGold1.UseVisualStyleBackColor = true;
			this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
			// 
			// ConfirmPwdBoxChar
			// 
			this.ConfirmPwdBoxChar.IsNull = true;
			this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(117, 39);
			this.ConfirmPwdBoxChar.MaxLength = 16;
			this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
			this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(148, 21);
			this.ConfirmPwdBoxChar.TabIndex = 0;
			this.ConfirmPwdBoxChar.TabStop = true;
			this.ConfirmPwdBoxChar.TagLabel = "确认密码";
			// 
			// labelQryImp2
			// 
			this.labelQryImp2.AutoSize = true;
			this.labelQryImp2.ControlValue = "密码：";
			this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp2.Location = new System.Drawing.Point(70, 43);
			this.labelQryImp2.Name = "labelQryImp2";
			this.labelQryImp2.Size = new System.Drawing.Size(41, 12);
			this.labelQryImp2.TabIndex = 2;
			this.labelQryImp2.Text = "密码：";
			this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmLockSystem
			// 
			this.AcceptButton = this.buttonGold1;
			this.ClientSize = new System.Drawing.Size(343, 134);
			this.Controls.Add(this.WorkGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmLockSystem";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "黄金交易屏锁";
			this.WorkGroup.ResumeLayout(false);
			this.WorkGroup.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Static, so every lock window shares it; the constructor sets it back to true for each
		/// new lock.
		/// </summary>
		private static bool open = true;

	}
}
