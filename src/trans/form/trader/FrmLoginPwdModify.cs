/*
 * Lets the logged-in user change their password. CheckInput validates the three text boxes in a
 * fixed order, and only when it passes does ConfirmButtonGold_Click send a T2022 request with
 * oper_flag 1 that holds CommUtil.MD5 of the old and new text. A success box appears when the
 * reply passes CheckRspCode, and the boxes are cleared after each send. Pressing Enter in any box
 * moves focus to the next control.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.trader
{
    public class FrmLoginPwdModify : NormalBaseForm
    {
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.TextBoxGold OldPwdBoxChar;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private veldadex.control.TextBoxGold ConfirmPwdBoxChar;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.TextBoxGold NewPwdBoxChar;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ButtonGold CloseButtonGold;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        private System.ComponentModel.IContainer components = null;

        //定义通讯协议
        private ReqT2022 m_reqT2022 = new ReqT2022();
        private RspT2022 m_rspT2022 = new RspT2022();

        //构造函数
        public FrmLoginPwdModify()
        {
            InitializeComponent();
        }
        /********************************************
        * 函数名 ：   CheckInput
        * 功能描述 ： 输入校验
        * 输入参数 ：                                     
        * 返回值   ： bool  
        ********************************************/
        private bool CheckInput()
        {
            //非空校验和焦点设置
            string strMsg = CommUtil.CheckNull(this);
            // A non-null message from CommUtil.CheckNull is shown and ends validation before any
            // length or content rule runs. After that the checks below run in order and the first
            // failure wins; only the user-id, repeat and sequence failures move focus to the
            // new-password box.
            if (strMsg != null)
            {
                CommUtil.ShowInfoMsg(strMsg);
                return false;
            }
            // The upper bound of 16 named in the message comes from MaxLength 16 on the boxes, so
            // only the minimum is tested here. The confirm box gets no length check because it
            // must equal the new one.
            if ((OldPwdBoxChar.Text.Length < 6) || (NewPwdBoxChar.Text.Length < 6))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            else if (this.NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }
            else if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            else if (CommUtil.PwdIsContinue(this.NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                this.NewPwdBoxChar.Focus();
                return false;
            }
            else if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
            {
                CommUtil.ShowInfoMsg("两次密码输入不一致");
                return false;
            }
            return true;
        }//end CheckInput
        /// <summary>
        /// Returns true when any three adjacent characters are all the same character, for example
        /// the window "111" in "ab111c". Any character counts, not only digits. A window made of
        /// one character plus spaces, such as "1 1", also matches because the remainder is trimmed.
        /// Strings shorter than three characters never match.
        /// </summary>
        private bool PwdIsLegality(string strPwd)
        {
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                string strTemp = strPwd.Substring(i, 3);
                if (strTemp.Replace(strTemp[0].ToString(), "").Trim() == string.Empty)
                    return true;
            }
            return false;
        }
 
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is turned into Tab, so focus moves to the next box instead of submitting.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");

        }
        /*
         * 窗体显示
        */
        public void ShowForm(string s)
        {
            OldPwdBoxChar.Focus();
            this.Show();

        }
        //关闭
        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //修改密码
        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            m_reqT2022 = new ReqT2022();
            m_rspT2022 = new RspT2022();
            m_reqT2022.oper_flag = 1;
            m_reqT2022.acct_no = Global.GReqHead.user_id;
            // The old and new text go through CommUtil.MD5 exactly as typed, untrimmed, while the
            // user-id and repeat checks used the trimmed text.
            m_reqT2022.old_exch_pwd = CommUtil.MD5(OldPwdBoxChar.Text);
            m_reqT2022.exch_pwd = CommUtil.MD5(NewPwdBoxChar.Text);
            //同步通讯
            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
            string sMsg = "修改密码成功！";
            if (MsgUtil.CheckRspCode(m_rspT2022))
            {
                veldadex.trans.form.system.FrmMessageBox f = new veldadex.trans.form.system.FrmMessageBox(sMsg);
                f.ShowDialog();
            }
            // Called whether or not the reply passed CheckRspCode, for controls of the
            // new-password box's type inside WorkGroupBox.
            CommUtil.ClearControlsText(this.WorkGroupBox, this.NewPwdBoxChar.GetType(), "");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.OldPwdBoxChar = new veldadex.control.TextBoxGold();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.NewPwdBoxChar = new veldadex.control.TextBoxGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(367, 240);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.CloseButtonGold);
            this.groupBoxGold2.Controls.Add(this.ConfirmButtonGold);
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 154);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(351, 76);
            this.groupBoxGold2.TabIndex = 8;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作";
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButtonGold.Location = new System.Drawing.Point(264, 36);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 10;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmButtonGold.Location = new System.Drawing.Point(182, 36);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 9;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.OldPwdBoxChar);
            this.groupBoxGold1.Controls.Add(this.ConfirmPwdBoxChar);
            this.groupBoxGold1.Controls.Add(this.NewPwdBoxChar);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 11);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(351, 140);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "交易密码";
            // 
            // OldPwdBoxChar
            // 
            this.OldPwdBoxChar.IsNotNull = false;
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.IsPostCode = false;
            this.OldPwdBoxChar.IsTelephone = false;
            this.OldPwdBoxChar.Location = new System.Drawing.Point(89, 27);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.PasswordChar = '*';
            this.OldPwdBoxChar.Size = new System.Drawing.Size(232, 25);
            this.OldPwdBoxChar.TabIndex = 3;
            this.OldPwdBoxChar.TagLabel = "原密码";
            this.OldPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(30, 31);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(67, 15);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.IsNotNull = false;
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.IsPostCode = false;
            this.ConfirmPwdBoxChar.IsTelephone = false;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(89, 89);
            this.ConfirmPwdBoxChar.MaxLength = 16;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.PasswordChar = '*';
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(232, 25);
            this.ConfirmPwdBoxChar.TabIndex = 7;
            this.ConfirmPwdBoxChar.TagLabel = "确认密码";
            this.ConfirmPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(18, 93);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp2.TabIndex = 6;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(30, 63);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(67, 15);
            this.labelQryImp1.TabIndex = 4;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.IsNotNull = false;
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.IsPostCode = false;
            this.NewPwdBoxChar.IsTelephone = false;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(89, 59);
            this.NewPwdBoxChar.MaxLength = 16;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.PasswordChar = '*';
            this.NewPwdBoxChar.Size = new System.Drawing.Size(232, 25);
            this.NewPwdBoxChar.TabIndex = 5;
            this.NewPwdBoxChar.TagLabel = "新密码";
            this.NewPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // FrmLoginPwdModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 248);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLoginPwdModify";
            this.Text = "FrmAcctPwdModify";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
