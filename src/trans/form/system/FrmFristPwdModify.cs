/*
 * A password-change popup checks a new password typed twice, sends it to the server as an MD5 hash
 * together with the stored current password, and updates the global password on success.
 * CheckInput must pass before any request is sent. The IsCoerce and HasModify flags together set
 * the dialog result when the form closes. This lets a caller that forced the change learn whether
 * it happened.
 */
namespace veldadex.trans.form.system
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.control.query;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;

    public class FrmFristPwdModify : PopupForm
    {
        private ButtonGold CloseButtonGold;
        private ButtonGold ConfirmButtonGold;
        private IContainer components = null;
        private LabelQueryImp labelQryImp1;
        private LabelQueryImp labelQryImp2;
        private LabelQueryImp labelQryImp3;
        private TextBoxKeyBoard ConfirmPwdBoxChar;
        /// <summary>
        /// Set only after the server accepts the change, and read in FormClosing.
        /// </summary>
        private bool HasModify = false;
        /// <summary>
        /// When true, closing without a successful change yields DialogResult.No.
        /// </summary>
        private bool IsCoerce = false;
        private TextBoxKeyBoard NewPwdBoxChar;
        private TextBoxKeyBoard OldPwdBoxChar;
        private GroupBoxGold WorkGroup;

        public FrmFristPwdModify()
        {
            this.InitializeComponent();
            this.BackColor = Global.GBackColor;
            // The old-password box is hidden, and the request reads Global.GPassWord directly
            // rather than this box.
            this.OldPwdBoxChar.Text = Global.GPassWord;
        }

        public FrmFristPwdModify(bool _iscoerce)
        {
            this.InitializeComponent();
            this.IsCoerce = _iscoerce;
            this.BackColor = Global.GBackColor;
            this.OldPwdBoxChar.Text = Global.GPassWord;
        }

        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                ReqT2022 request = new ReqT2022();
                RspT2022 response = new RspT2022();
                request.oper_flag = 1;
                request.acct_no = Global.GReqHead.user_id;
                // After a successful change GPassWord holds the MD5 value sent, so a later change
                // sends that hash as the old password.
                request.old_exch_pwd = Global.GPassWord;
                request.exch_pwd = CommUtil.MD5(this.NewPwdBoxChar.Text);
                // Success is judged only by CheckRspCode; on failure the form stays open and
                // nothing global changes.
                MsgUtil.TransForNormal(request, response);
                if (MsgUtil.CheckRspCode(response))
                {
                    this.HasModify = true;
                    MessageBox.Show("修改密码成功！");
                    Global.GPassWord = request.exch_pwd;
                    this.CloseButtonGold_Click(null, null);
                }
            }
        }

        private bool CheckInput()
        {
            // Any non-null message from CheckNull stops validation at this first check.
            string str = CommUtil.CheckNull(this);
            if (str != null)
            {
                CommUtil.ShowInfoMsg(str);
                return false;
            }
            // Length is checked on the untrimmed text, so 6 to 16 characters counted with spaces;
            // the boxes' MaxLength of 16 caps input anyway.
            if (((this.NewPwdBoxChar.Text.Length > 0x10) || (this.NewPwdBoxChar.Text.Length < 6)) || ((this.ConfirmPwdBoxChar.Text.Length > 0x10) || (this.ConfirmPwdBoxChar.Text.Length < 6)))
            {
                CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            if (this.NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                this.NewPwdBoxChar.Focus();
                return false;
            }
            if (CommUtil.PwdIsContinue(this.NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                this.NewPwdBoxChar.Focus();
                return false;
            }
            if (this.PwdIsLegality(this.NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字或字母！");
                this.NewPwdBoxChar.Focus();
                return false;
            }
            // The match is checked last and exactly, after all rule checks on the new password.
            if (this.NewPwdBoxChar.Text != this.ConfirmPwdBoxChar.Text)
            {
                CommUtil.ShowInfoMsg("两次密码输入不一致");
                return false;
            }
            return true;
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter acts like Tab to move to the next field.
                SendKeys.Send("{Tab}");
            }
        }

        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter submits through the same path as the confirm button.
                this.ConfirmButtonGold_Click(null, null);
            }
        }

        private void FrmFristPwdModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is only overridden here; other closes keep whatever result was set.
            if (this.IsCoerce && !this.HasModify)
            {
                base.DialogResult = DialogResult.No;
            }
        }

        private void InitializeComponent()
        {
            this.WorkGroup = new GroupBoxGold();
            this.ConfirmPwdBoxChar = new TextBoxKeyBoard();
            this.NewPwdBoxChar = new TextBoxKeyBoard();
            this.OldPwdBoxChar = new TextBoxKeyBoard();
            this.labelQryImp3 = new LabelQueryImp();
            this.CloseButtonGold = new ButtonGold();
            this.ConfirmButtonGold = new ButtonGold();
            this.labelQryImp2 = new LabelQueryImp();
            this.labelQryImp1 = new LabelQueryImp();
            this.WorkGroup.SuspendLayout();
            base.SuspendLayout();
            this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
            this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
            this.WorkGroup.Controls.Add(this.OldPwdBoxChar);
            this.WorkGroup.Controls.Add(this.labelQryImp3);
            this.WorkGroup.Controls.Add(this.CloseButtonGold);
            this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.Location = new Point(1, -4);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new Size(0x175, 0xb2);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.Location = new Point(0x8d, 0x45);
            this.ConfirmPwdBoxChar.MaxLength = 0x10;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new Size(150, 0x15);
            this.ConfirmPwdBoxChar.TabIndex = 8;
            this.ConfirmPwdBoxChar.TabStop = true;
            this.ConfirmPwdBoxChar.TagLabel = "密码";
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.Location = new Point(0x8d, 42);
            this.NewPwdBoxChar.MaxLength = 0x10;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new Size(150, 0x15);
            this.NewPwdBoxChar.TabIndex = 7;
            this.NewPwdBoxChar.TabStop = true;
            this.NewPwdBoxChar.TagLabel = "密码";
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.Location = new Point(0x8f, 0x9d);
            this.OldPwdBoxChar.MaxLength = 0x10;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.Size = new Size(0x94, 0x19);
            this.OldPwdBoxChar.TabIndex = 0;
            this.OldPwdBoxChar.TabStop = true;
            this.OldPwdBoxChar.TagLabel = "原密码";
            this.OldPwdBoxChar.Visible = false;
            this.OldPwdBoxChar.KeyDown += new KeyEventHandler(this.Entry_KeyDown);
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQryImp3.Location = new Point(0x54, 0xa1);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new Size(0x35, 12);
            this.labelQryImp3.TabIndex = 6;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQryImp3.Visible = false;
            this.CloseButtonGold.Location = new Point(0x122, 0x95);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new Size(0x4b, 0x17);
            this.CloseButtonGold.TabIndex = 4;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Visible = false;
            this.CloseButtonGold.Click += new EventHandler(this.CloseButtonGold_Click);
            this.ConfirmButtonGold.Location = new Point(0x8f, 0x6f);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new Size(0x4b, 0x17);
            this.ConfirmButtonGold.TabIndex = 3;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new EventHandler(this.ConfirmButtonGold_Click);
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQryImp2.Location = new Point(0x48, 0x49);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new Size(0x41, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQryImp1.Location = new Point(0x54, 0x2d);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new Size(0x35, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = ContentAlignment.MiddleLeft;
            base.ClientSize = new Size(0x17a, 0xb1);
            base.ControlBox = false;
            base.Controls.Add(this.WorkGroup);
            base.Name = "FrmFristPwdModify";
            this.Text = "密码修改";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true when a run of three identical characters exists, e.g. "ab111c" hits at the
        /// window "111".
        /// </summary>
        private bool PwdIsLegality(string strPwd)
        {
            // Strings shorter than three never enter the loop and return false.
            for (int i = 0; i <= (strPwd.Length - 3); i++)
            {
                string str = strPwd.Substring(i, 3);
                // Removing every copy of the first character and trimming leaves empty when the
                // rest of the window is that character or spaces only.
                if (str.Replace(str[0].ToString(), "").Trim() == string.Empty)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
