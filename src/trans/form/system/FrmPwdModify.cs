/*
 * A popup form that changes either the login password or the fund password, chosen by the string
 * passed to the constructor. Confirm runs CheckInput, then builds a ReqT2022 with the old and new
 * passwords hashed (MD5 for login, ShortMD5 for fund), sends it through MsgUtil.TransForNormal and
 * checks the response code. Enter moves through the boxes, and Enter in the confirm box submits.
 * Modify_Type is static, so the type of the most recently constructed form applies to every
 * instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;

namespace veldadex.trans.form.system
{
	/// <summary>
	/// FrmPwdModify 的摘要说明。
	/// </summary>
	public class FrmPwdModify : PopupForm
	{
        /// <summary>
        /// Any value other than "login" is treated as fund-password mode, both here and in
        /// CheckInput.
        /// </summary>
        private static string Modify_Type = "login";
        private veldadex.control.GroupBoxGold WorkGroup;
        private veldadex.control.TextBoxKeyBoard NewPwdBoxChar;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        private veldadex.control.TextBoxKeyBoard ConfirmPwdBoxChar;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.ButtonGold CloseButtonGold;
        private veldadex.control.TextBoxKeyBoard OldPwdBoxChar;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private ReqT2022 m_reqT2022 = new ReqT2022();
        private RspT2022 m_rspT2022 = new RspT2022();
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmPwdModify(string v_sModifyType)
		{

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            Modify_Type = v_sModifyType;
            if (Modify_Type.Equals("login"))
                this.Text = "登录密码修改";
            else
                this.Text = "资金密码修改";
            this.BackColor = Global.GBackColor;
		}

        private void CloseButtonGold_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private bool CheckInput()
        {
            // CheckNull returns a message when a box fails its check and null when all of them
            // pass.
            string pErrorMsg = CommUtil.CheckNull(this);
            if (pErrorMsg != null)
            {
                CommUtil.ShowInfoMsg(pErrorMsg);
                return false;
            }
            // Lengths are measured on the untrimmed text; MaxLength 16 already caps input, so in
            // practice this rejects entries shorter than 6.
            if (OldPwdBoxChar.Text.Length > 16 || OldPwdBoxChar.Text.Length < 6
                || NewPwdBoxChar.Text.Length > 16 || NewPwdBoxChar.Text.Length < 6 ||
                ConfirmPwdBoxChar.Text.Length > 16 || ConfirmPwdBoxChar.Text.Length < 6)
            {
                CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            // The new password is trimmed before it is compared with the logged-in user id.
            if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }
            if (CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            // PwdIsLegality returns true when a run is found, so true here means rejection; for
            // example "aaa123" fails.
            if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字或字母！");
                NewPwdBoxChar.Focus();
                return false;
            }
            // Compared untrimmed, unlike the earlier checks.
            if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
            {
                CommUtil.ShowInfoMsg("两次密码输入不一致");
                return false;
            }
            // Only the fund password must be all digits.
            if (Modify_Type != "login")
            {
                if (!CommUtil.CheckStringIsInteger(NewPwdBoxChar.Text))
                {
                    CommUtil.ShowInfoMsg("资金密码只能输入数字!");
                    return false;
                }
            }
            return true;
        }


        private void ConfirmButtonGold_Click(object sender, System.EventArgs e)
        {
            if (!CheckInput()) return;
            string pTipMessage = "";
            // Disabled while the request runs and re-enabled at the end of this method.
            ConfirmButtonGold.Enabled = false;
            if (Modify_Type.Equals("login"))
            {
                pTipMessage = "修改密码成功！"; bool pLoginCheck = true;
                m_reqT2022 = new ReqT2022();
                m_rspT2022 = new RspT2022();
                m_reqT2022.oper_flag = 1;
                m_reqT2022.acct_no = Global.GReqHead.user_id;
                // Hashes the raw, untrimmed text.
                m_reqT2022.old_exch_pwd = CommUtil.MD5(OldPwdBoxChar.Text);
                m_reqT2022.exch_pwd = CommUtil.MD5(NewPwdBoxChar.Text);

                if (pLoginCheck)
                    MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
                if (MsgUtil.CheckRspCode(m_rspT2022))
                {
                    FrmMessageBox message = new FrmMessageBox(pTipMessage);
                    message.ShowDialog();
                    // On success the new hash becomes the stored session password before the form
                    // closes.
                    Global.GPassWord = m_reqT2022.exch_pwd;
                    
                    CloseButtonGold_Click(null, null);
                }
                // Clears every box of the password box type in WorkGroup, whether or not the
                // change succeeded.
                CommUtil.ClearControlsText(WorkGroup, NewPwdBoxChar.GetType(), "");
            }
            else
            {
                m_reqT2022 = new ReqT2022();
                m_rspT2022 = new RspT2022();
                m_reqT2022.oper_flag = 1;
                m_reqT2022.acct_no = Global.GReqHead.user_id;
                // The fund password uses ShortMD5, and the form stays open after success.
                m_reqT2022.old_fund_pwd = CommUtil.ShortMD5(OldPwdBoxChar.Text);
                m_reqT2022.fund_pwd = CommUtil.ShortMD5(NewPwdBoxChar.Text);

                MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
                if (MsgUtil.CheckRspCode(m_rspT2022))
                {
                    MessageBox.Show("修改密码成功！");
                }
                CommUtil.ClearControlsText(WorkGroup, NewPwdBoxChar.GetType(), "");
            }
            ConfirmButtonGold.Enabled = true;
        }

        private bool PwdIsLegality(string strPwd)
        {
            // Slides a three-character window over the string; for "ab111c", at i=2 the window
            // "111" with all '1' removed is empty, so it returns true. Strings shorter than 3 skip
            // the loop and return false.
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                string StrThree = strPwd.Substring(i, 3);
                string outStr = StrThree.Replace(StrThree[0].ToString(), "");
                // Trim also makes a window such as "a a" count as a run, because the leftover
                // space is trimmed away.
                if (outStr.Trim() == string.Empty) { return true; }
            }
            return false;
        }

        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is turned into Tab to move to the next box.
            if (e.KeyCode == Keys.Enter) System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        private void Entry_KeyDown1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the confirm box submits the form directly.
            if (e.KeyCode == Keys.Enter) ConfirmButtonGold_Click(null, null);
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.OldPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.NewPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.OldPwdBoxChar);
            this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
            this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
            this.WorkGroup.Controls.Add(this.labelQryImp3);
            this.WorkGroup.Controls.Add(this.CloseButtonGold);
            this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.Location = new System.Drawing.Point(1, -3);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(373, 181);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // OldPwdBoxChar
            // 
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.Location = new System.Drawing.Point(143, 29);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.Size = new System.Drawing.Size(148, 21);
            this.OldPwdBoxChar.TabIndex = 0;
            this.OldPwdBoxChar.TagLabel = "原密码";
            this.OldPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(143, 79);
            this.ConfirmPwdBoxChar.MaxLength = 16;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(148, 21);
            this.ConfirmPwdBoxChar.TabIndex = 2;
            this.ConfirmPwdBoxChar.TagLabel = "确认密码";
            this.ConfirmPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown1);
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(143, 54);
            this.NewPwdBoxChar.MaxLength = 16;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new System.Drawing.Size(148, 21);
            this.NewPwdBoxChar.TabIndex = 1;
            this.NewPwdBoxChar.TagLabel = "新密码";
            this.NewPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(80, 33);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp3.TabIndex = 6;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.Location = new System.Drawing.Point(216, 118);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 4;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.Location = new System.Drawing.Point(86, 118);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 3;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(68, 83);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(80, 58);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmPwdModify
            // 
            this.ClientSize = new System.Drawing.Size(378, 183);
            this.Controls.Add(this.WorkGroup);
            this.Name = "FrmPwdModify";
            this.Text = "密码修改";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
