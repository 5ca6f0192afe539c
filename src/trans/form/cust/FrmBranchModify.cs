/*
 * Dialog for changing a customer's agent branch after the user answers two security questions.
 * ShowForm runs InitForm and then shows the form modally. InitForm sends a ReqT2995 request to get
 * the branch list and loads the simu_question code table into both question lists. Choosing
 * question 1 rebuilds the question 2 list without that entry, so the two questions cannot be the
 * same. btnApply_Click checks the fields and asks for confirmation, then sends the same request
 * type with the answers and the new branch id. Each request uses fresh request and response
 * objects, stored in the shared fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.form.cust
{
    /// <summary>
    /// 代理机构更改
    /// </summary>
    public class FrmBranchModify : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private System.Windows.Forms.Label label11;
        private veldadex.control.TextBoxChar txtAnswer2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private veldadex.control.TextBoxChar txtAnswer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ComboBoxChar cmbBranchType;
        private System.Windows.Forms.Label label3;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnApply;
        /// <summary>
        /// Both are replaced with new instances before each send, so no values from an earlier
        /// request or response carry over.
        /// </summary>
        protected ReqT2995 req2995 = new ReqT2995();
        protected RspT2995 rsp2995 = new RspT2995();
        /// <summary>
        /// Code table rows: index 0 is the question code and index 1 its text.
        /// cmbQuestion1_SelectedIndexChanged rebuilds question 2 from these rows.
        /// </summary>
        protected ArrayListMsg almQuestions = new ArrayListMsg();
        private System.ComponentModel.IContainer components = null;
        private veldadex.control.ComboBoxChar cmbQuestion2;
        private veldadex.control.ComboBoxChar cmbQuestion1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBranchModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so the lists must be filled before it is
        /// called.
        /// </summary>
        public void ShowForm(string s)
        {
            this.InitForm();
            this.ShowDialog();
        }

        private void InitForm()
        {
            this.req2995 = new ReqT2995();
            this.rsp2995 = new RspT2995();

            // The same request type is sent with flag 1 here and flag 2 in btnApply_Click. Only
            // this call's response is read for alm_branch_info.
            this.req2995.oper_flag = 1;                         //操作标志
            this.req2995.acct_no = Global.GReqHead.user_id;     //客户号

            MsgUtil.TransForNormal(req2995, rsp2995);

            // If the response code check fails, the branch list stays empty, but the questions
            // below still load because that step is outside this if.
            if (MsgUtil.CheckRspCode(this.rsp2995))
            {
                if (rsp2995 != null && rsp2995.alm_branch_info != null)    //代理机构域信息
                {
                    foreach (ArrayListMsg alm in rsp2995.alm_branch_info)
                    {
                        string branchId = alm[0] as string;        //代理机构编号
                        string branchName = alm[1] as string;      //代理机构名称
                        string wtqsms_cuacctno = alm[2] as string;      //客户委托渠道
                        // Each row gives id, name and channel at indexes 0 to 2. The list shows,
                        // for example, id "001" and name "North" as "[001]North".
                        string item = "[" + branchId + "]" + branchName;
                        cmbBranchType.AddItem(branchId, item);
                    }
                }
            }

            this.almQuestions = DBCache.GetCodeTable("simu_question");
            // The lists are cleared before they are refilled, so repeated loads do not duplicate
            // the questions.
            this.cmbQuestion1.Items.Clear();
            this.cmbQuestion2.Items.Clear();
            if (this.almQuestions != null)
            {
                foreach (ArrayListMsg alm in this.almQuestions)
                {
                    string bdm = alm[0] as string;
                    string bz = alm[1] as string;
                    cmbQuestion1.AddItem(bdm, bz);
                    cmbQuestion2.AddItem(bdm, bz);
                }
            }

            this.cmbQuestion1.Focus();
        }

        /// <summary>
        /// Fields are checked in screen order and the method stops at the first empty one, focusing
        /// it; it returns true only when all five are filled. A branch SelectedIndex of -1 means
        /// none is chosen.
        /// </summary>
        private bool CheckInput()
        {
            if (this.cmbQuestion1.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题1不能为空");
                this.cmbQuestion1.Focus();
                return false;
            }
            else if (this.txtAnswer1.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案1不能为空");
                this.txtAnswer1.Focus();
                return false;
            }
            else if (this.cmbQuestion2.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题2不能为空");
                this.cmbQuestion2.Focus();
                return false;
            }
            else if (this.txtAnswer2.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案2不能为空");
                this.txtAnswer2.Focus();
                return false;
            }
            else if (this.cmbBranchType.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("新代理机构不能为空");
                this.cmbBranchType.Focus();
                return false;
            }
            return true;
        }

        private void ClearInput()
        {
            this.txtAnswer1.Text = "";
            this.txtAnswer2.Text = "";
            this.cmbBranchType.SelectedIndex = -1;
        }

        /// <summary>
        /// 修改代理机构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Validation comes before the confirmation prompt, so incomplete input never reaches
            // the Yes/No question.
            if (CheckInput() == false)
                return;
            if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") != DialogResult.Yes)
                return;

            this.req2995 = new ReqT2995();
            this.rsp2995 = new RspT2995();

            this.req2995.oper_flag = 2;                                 //操作标志
            this.req2995.acct_no = Global.GReqHead.user_id;             //客户号
            this.req2995.question1 = cmbQuestion1.SelectedItemValue;    //问题1
            // Answers are trimmed before sending; the question codes are sent as selected.
            this.req2995.answer1 = this.txtAnswer1.Text.Trim();         //答案1
            this.req2995.question2 = cmbQuestion2.SelectedItemValue;    //问题2
            this.req2995.answer2 = this.txtAnswer2.Text.Trim();         //答案2
            this.req2995.new_branch_id = this.cmbBranchType.SelectedItemValue;//新代理机构

            MsgUtil.TransForNormal(this.req2995, this.rsp2995);         //发送请求

            // Success is reported only when the response code passes, and the form stays open
            // afterwards.
            if (MsgUtil.CheckRspCode(this.rsp2995))
            {
                CommUtil.ShowInfoMsg("修改成功");
            }
        }

        private void cmbQuestion1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string q = this.cmbQuestion1.SelectedItemValue;
            // Clearing the items also drops any question 2 choice already made. Example: with
            // codes 1, 2 and 3 and question 1 set to 2, question 2 offers only 1 and 3.
            this.cmbQuestion2.Items.Clear();
            if (this.almQuestions != null)
            {
                foreach (ArrayListMsg alm in almQuestions)
                {
                    string bdm = alm[0] as string;
                    string bz = alm[1] as string;
                    if (bdm != q)
                        cmbQuestion2.AddItem(bdm, bz);
                }
            }
        }

        private void cmbQuestion2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbQuestion2_Click(object sender, EventArgs e)
        {
            // The hint does not stop the list from opening; it only prompts the user to answer
            // question 1 first.
            if (this.cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择问题1");
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.cmbQuestion2 = new veldadex.control.ComboBoxChar();
            this.cmbQuestion1 = new veldadex.control.ComboBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAnswer2 = new veldadex.control.TextBoxChar();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnswer1 = new veldadex.control.TextBoxChar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.cmbBranchType = new veldadex.control.ComboBoxChar();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.cmbQuestion2);
            this.groupBoxGold2.Controls.Add(this.cmbQuestion1);
            this.groupBoxGold2.Controls.Add(this.label11);
            this.groupBoxGold2.Controls.Add(this.txtAnswer2);
            this.groupBoxGold2.Controls.Add(this.label10);
            this.groupBoxGold2.Controls.Add(this.label4);
            this.groupBoxGold2.Controls.Add(this.txtAnswer1);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Controls.Add(this.label2);
            this.groupBoxGold2.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(638, 166);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "密码保护";
            // 
            // cmbQuestion2
            // 
            this.cmbQuestion2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion2.FormattingEnabled = true;
            this.cmbQuestion2.IsNotNull = false;
            this.cmbQuestion2.IsNull = false;
            this.cmbQuestion2.Location = new System.Drawing.Point(95, 98);
            this.cmbQuestion2.Name = "cmbQuestion2";
            this.cmbQuestion2.SelectedItemValue = "";
            this.cmbQuestion2.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion2.TabIndex = 27;
            this.cmbQuestion2.Tag = "";
            this.cmbQuestion2.TagLabel = "";
            this.cmbQuestion2.SelectedIndexChanged += new System.EventHandler(this.cmbQuestion2_SelectedIndexChanged);
            this.cmbQuestion2.Click += new System.EventHandler(this.cmbQuestion2_Click);
            // 
            // cmbQuestion1
            // 
            this.cmbQuestion1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion1.FormattingEnabled = true;
            this.cmbQuestion1.IsNotNull = false;
            this.cmbQuestion1.IsNull = false;
            this.cmbQuestion1.Location = new System.Drawing.Point(95, 43);
            this.cmbQuestion1.Name = "cmbQuestion1";
            this.cmbQuestion1.SelectedItemValue = "";
            this.cmbQuestion1.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion1.TabIndex = 26;
            this.cmbQuestion1.Tag = "";
            this.cmbQuestion1.TagLabel = "";
            this.cmbQuestion1.SelectedIndexChanged += new System.EventHandler(this.cmbQuestion1_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(36, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 23);
            this.label11.TabIndex = 25;
            this.label11.Text = "*答案2：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnswer2
            // 
            this.txtAnswer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer2.IsNotNull = false;
            this.txtAnswer2.IsNull = false;
            this.txtAnswer2.IsPostCode = false;
            this.txtAnswer2.IsTelephone = false;
            this.txtAnswer2.Location = new System.Drawing.Point(95, 126);
            this.txtAnswer2.MaxLength = 255;
            this.txtAnswer2.Name = "txtAnswer2";
            this.txtAnswer2.Size = new System.Drawing.Size(537, 21);
            this.txtAnswer2.TabIndex = 24;
            this.txtAnswer2.Tag = "";
            this.txtAnswer2.TagLabel = "";
            this.txtAnswer2.TextToLower = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(36, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 23);
            this.label10.TabIndex = 23;
            this.label10.Text = "*问题2：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(36, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 22;
            this.label4.Text = "*答案1：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnswer1
            // 
            this.txtAnswer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer1.IsNotNull = false;
            this.txtAnswer1.IsNull = false;
            this.txtAnswer1.IsPostCode = false;
            this.txtAnswer1.IsTelephone = false;
            this.txtAnswer1.Location = new System.Drawing.Point(95, 71);
            this.txtAnswer1.MaxLength = 255;
            this.txtAnswer1.Name = "txtAnswer1";
            this.txtAnswer1.Size = new System.Drawing.Size(537, 21);
            this.txtAnswer1.TabIndex = 21;
            this.txtAnswer1.Tag = "";
            this.txtAnswer1.TagLabel = "";
            this.txtAnswer1.TextToLower = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "*问题1：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 23);
            this.label2.TabIndex = 12;
            this.label2.Text = "请回答以下提问:(用户注册时在“密码保护”中设置)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.cmbBranchType);
            this.groupBoxGold1.Controls.Add(this.label3);
            this.groupBoxGold1.Location = new System.Drawing.Point(12, 184);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(638, 55);
            this.groupBoxGold1.TabIndex = 55;
            this.groupBoxGold1.TabStop = false;
            // 
            // cmbBranchType
            // 
            this.cmbBranchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBranchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchType.FormattingEnabled = true;
            this.cmbBranchType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbBranchType.IsNotNull = false;
            this.cmbBranchType.IsNull = false;
            this.cmbBranchType.Location = new System.Drawing.Point(95, 20);
            this.cmbBranchType.Name = "cmbBranchType";
            this.cmbBranchType.SelectedItemValue = "";
            this.cmbBranchType.Size = new System.Drawing.Size(217, 22);
            this.cmbBranchType.TabIndex = 31;
            this.cmbBranchType.Tag = "";
            this.cmbBranchType.TagLabel = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 23);
            this.label3.TabIndex = 30;
            this.label3.Text = "*代理机构：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(575, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(494, 245);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 56;
            this.btnApply.Text = "修改(&M)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // FrmBranchModify
            // 
            this.ClientSize = new System.Drawing.Size(657, 277);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmBranchModify";
            this.Text = "代理机构变更";
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Because the form is shown with ShowDialog, closing it lets ShowForm return.
            this.Close();
        }
    }
}
