/*
 * A modal form that collects security-question answers and identity details, and exchanges them
 * with the server as ReqT8999/RspT8999. ShowForm calls InitForm first, which fills both question
 * combos from the "simu_question" code table and the certificate-type combo from "cert_type". The
 * query button sends oper_flag 2 with the questions, answers and gbInfo fields, and on success
 * copies the response back into gbInfo. The confirm button validates six required fields, asks for
 * confirmation, sends oper_flag 3 and clears the inputs on success. Picking question 1 rebuilds
 * question 2's list without that question.
 */
using System;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;


namespace veldadex.trans.form.game
{
	public partial class FrmcertifyIdentity : PopupForm
	{
        protected ReqT8999 req8999 = new ReqT8999();
        protected RspT8999 rsp8999 = new RspT8999();
        /// <summary>
        /// This field holds the question rows: [0] is the code value and [1] is the description. It
        /// is kept so cmbQuestion1_SelectedIndexChanged can rebuild question 2's list without
        /// reloading. When it is null, both combos stay empty.
        /// </summary>
        protected ArrayListMsg almQuestions = new ArrayListMsg();

		public FrmcertifyIdentity()
		{
			InitializeComponent();
		}

        public override void ShowForm(string sPara)
        {
            InitForm();
            ShowDialog();
        }

        private void InitForm()
        {
            this.almQuestions = veldadex.dbcache.DBCache.GetCodeTable("simu_question");
            this.cmbQuestion1.Items.Clear();
            this.cmbQuestion2.Items.Clear();
            if (this.almQuestions != null)
            {
                foreach (ArrayListMsg alm in this.almQuestions)
                {
                    // The "as" cast yields null rather than throwing if an entry is not a string.
                    string val = alm[0] as string;
                    string desc = alm[1] as string;

                    this.cmbQuestion1.AddItem(val, desc);
                    this.cmbQuestion2.AddItem(val, desc);
                }
            }
            veldadex.dbcache.DBCache.SetCodeTable(this.cmbCertType, "cert_type");

            this.cmbQuestion1.Focus();
        }

        /// <summary>
        /// The fields are checked in screen order. Only the first empty one gets a message, and the
        /// method then returns false. cust_name, zipcode and addr are not checked here.
        /// </summary>
        private bool CheckInput()
        {
            if (this.cmbQuestion1.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题1为空");
                return false;
            }
            if (this.txtAnswer1.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案1为空");
                return false;
            }
            if (this.cmbQuestion2.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题2为空");
                return false;
            }
            if (this.txtAnswer2.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案2为空");
                return false;
            }
            if (this.cmbCertType.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("证件类型为空");
                return false;
            }
            if (this.txtCertNum.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("证件号码为空");
                return false;
            }
            return true;
        }

        /// <summary>
        /// When cmbQuestion1 had a selection, resetting it fires cmbQuestion1_SelectedIndexChanged,
        /// which rebuilds cmbQuestion2's items before the next line resets that combo.
        /// </summary>
        private void ClearInput()
        {
            this.cmbQuestion1.SelectedIndex = -1;
            this.cmbQuestion2.SelectedIndex = -1;
            this.txtAnswer1.Text = "";
            this.txtAnswer2.Text = "";
            this.cust_name.Text = "";
            this.cmbCertType.SelectedIndex = -1;
            this.txtCertNum.Text = "";
            this.zipcode.Text = "";
            this.addr.Text = "";
        }

        /// <summary>
        /// Validation runs before the confirmation prompt, so the user is only asked once all
        /// required fields are filled.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
                {
                    this.req8999 = new ReqT8999();
                    this.rsp8999 = new RspT8999();

                    // Apart from this flag, the request is built the same way as in
                    // btnQuery_Click_1, which uses oper_flag 2.
                    req8999.oper_flag = 3;
                    req8999.acct_no = Global.GReqHead.user_id;
                    req8999.question1 = this.cmbQuestion1.SelectedItemValue;
                    req8999.answer1 = this.txtAnswer1.Text.Trim();
                    req8999.question2 = this.cmbQuestion2.SelectedItemValue;
                    req8999.answer2 = this.txtAnswer2.Text.Trim();
                    // This copies the gbInfo controls (name, certificate type and number, zip
                    // code, address) into the request.
                    CommUtil.BindControlToMsg(this.gbInfo, req8999);

                    MsgUtil.TransForNormal(req8999, rsp8999);
                    if (MsgUtil.CheckRspCode(rsp8999))
                    {
                        CommUtil.ShowInfoMsg("确认成功");
                        this.ClearInput();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The selected question is excluded from question 2 so the same question cannot be picked
        /// twice. For example, with rows A, B and C, choosing B leaves A and C. Clearing Items also
        /// drops any earlier question 2 choice, so it must be picked again.
        /// </summary>
        private void cmbQuestion1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string val = this.cmbQuestion1.SelectedItemValue;
            this.cmbQuestion2.Items.Clear();
            if (this.almQuestions != null)
            {
                foreach (ArrayListMsg alm in this.almQuestions)
                {
                    string val1 = alm[0] as string;
                    string desc1 = alm[1] as string;

                    if (val1!=val)                   
                    this.cmbQuestion2.AddItem(val1, desc1);
                }
            }
        }

        /// <summary>
        /// This only shows a warning. The list still opens with whatever items it currently holds.
        /// </summary>
        private void cmbQuestion2_Click(object sender, EventArgs e)
        {
            if (this.cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择问题1");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            
        }

        private void btnQuery_Click_1(object sender, EventArgs e)
        {
            // Fresh objects are created before validation, so an early return leaves both fields
            // empty.
            req8999 = new ReqT8999();
            rsp8999 = new RspT8999();

            // Only the four question and answer fields are required here. There is no confirmation
            // prompt.
            if (this.cmbQuestion1.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题1为空");
                return;
            }
            if (this.txtAnswer1.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案1为空");
                return;
            }
            if (this.cmbQuestion2.SelectedItemValue == string.Empty)
            {
                CommUtil.ShowInfoMsg("问题2为空");
                return;
            }
            if (this.txtAnswer2.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案2为空");
                return;
            }
            else
            {
                req8999.oper_flag = 2;
                req8999.acct_no = Global.GReqHead.user_id;
                req8999.question1 = this.cmbQuestion1.SelectedItemValue;
                req8999.answer1 = this.txtAnswer1.Text.Trim();
                req8999.question2 = this.cmbQuestion2.SelectedItemValue;
                req8999.answer2 = this.txtAnswer2.Text.Trim();
                CommUtil.BindControlToMsg(this.gbInfo, req8999);

                MsgUtil.TransForNormal(req8999, rsp8999);
                if (MsgUtil.CheckRspCode(rsp8999))
                {
                    // The zipcode control is then set directly from rsp8999.zipcode, whose name
                    // differs from the control's Tag "zip_code".
                    CommUtil.BindMsgToControl(rsp8999, this.gbInfo);
                    this.zipcode.Text = rsp8999.zipcode;
                }
            }
        }
	}
}
