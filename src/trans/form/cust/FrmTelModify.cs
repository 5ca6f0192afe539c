/*
 * Lets the logged-in user change their mobile number after answering two security questions. On
 * load, both question lists are filled from the cached "simu_question" code table, and choosing
 * question 1 rebuilds question 2's list without that question. The apply button checks the five
 * inputs in order, asks for confirmation, then sends a 2996 request with the user id as account
 * and reports success only when the response code passes the check. Declining the confirmation
 * clears the answers and the new number.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.cust
{
    public partial class FrmTelModify : PopupForm
    {
        public FrmTelModify()
        {
            InitializeComponent();
        }

        #region Var
        /// <summary>
        /// 请求
        /// </summary>
        protected ReqT2996 req2996 = new ReqT2996();

        /// <summary>
        /// 应答
        /// </summary>
        protected RspT2996 rsp2996 = new RspT2996();

        /// <summary>
        /// 问题
        /// </summary>
        protected ArrayListMsg almQuestions = new ArrayListMsg();

        #endregion

        /// <summary>
        /// 显示
        /// </summary>
        public void ShowForm(string s)
        {
            // The argument is not used; the form opens modally, so the caller waits until it
            // closes.
            ShowDialog();
        }

        private void FrmTelModify_Load(object sender, EventArgs e)
        {
            // Each code-table row is read as value at index 0 and display name at index 1; if the
            // cache returns null both lists stay empty and CheckInput stops at question 1.
            almQuestions = DBCache.GetCodeTable("simu_question");
            cmbQuestion1.Items.Clear();
            cmbQuestion2.Items.Clear();
            if (almQuestions != null)
            {
                string value;
                string name;
                foreach (ArrayListMsg alm in almQuestions)
                {
                    value = alm[0] as string;
                    name = alm[1] as string;
                    cmbQuestion1.AddItem(value, name);
                    cmbQuestion2.AddItem(value, name);
                }
            }
        }

        /// <summary>
        /// 清空记录
        /// </summary>
        private void ClearInput()
        {
            txtAnswer1.Text = "";
            txtAnswer2.Text = "";
            txtNewTel.Text = "";
        }

        /// <summary>
        /// 检查输入内容
        /// </summary>
        private bool CheckInput()
        {
            // Checks stop at the first failure and focus the control to correct; answers and
            // number are trimmed only when the request is built, not here.
            if (cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("问题1不能为空");
                cmbQuestion1.Focus();
                return false;
            }

            if (txtAnswer1.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案1不能为空");
                txtAnswer1.Focus();
                return false;
            }

            if (cmbQuestion2.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("问题2不能为空");
                cmbQuestion2.Focus();
                return false;
            }

            if (txtAnswer2.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("答案2不能为空");
                txtAnswer2.Focus();
                return false;
            }

            if (txtNewTel.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("新手机号不能为空");
                txtNewTel.Focus();
                return false;
            }

            return true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
                {
                    // New request and response objects per attempt, so fields from an earlier
                    // reply are not reused.
                    req2996 = new ReqT2996();
                    rsp2996 = new RspT2996();

                    req2996.oper_flag = 2;
                    // The account comes from the global request header's user id, so the change
                    // applies to whoever is logged in.
                    req2996.acct_no = Global.GReqHead.user_id;
                    req2996.question1 = cmbQuestion1.SelectedItemValue;
                    req2996.answer1 = txtAnswer1.Text.Trim();
                    req2996.question2 = cmbQuestion2.SelectedItemValue;
                    req2996.answer2 = txtAnswer2.Text.Trim();
                    req2996.new_mobile = txtNewTel.Text.Trim();

                    // The call fills rsp2996; if CheckRspCode fails no success message is shown
                    // here and the inputs stay as typed.
                    MsgUtil.TransForNormal(req2996, rsp2996);
                    if (MsgUtil.CheckRspCode(rsp2996))
                    {
                        CommUtil.ShowInfoMsg("修改成功");
                    }
                }
                else
                {
                    // Only the text boxes are cleared; both question selections are kept.
                    ClearInput();
                }
            }
        }

        #region 问题下拉列表处理

        private void cmbQuestion1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string question1 = cmbQuestion1.SelectedItemValue;
            // Rebuilding the items drops any earlier question 2 choice, so changing question 1
            // means picking question 2 again.
            cmbQuestion2.Items.Clear();
            if (almQuestions != null)
            {
                string value;
                string name;
                foreach (ArrayListMsg alm in almQuestions)
                {
                    value = alm[0] as string;
                    name = alm[1] as string;
                    if (value != question1)
                        cmbQuestion2.AddItem(value, name);
                }
            }
        }

        #endregion

        private void cmbQuestion2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbQuestion2_Click(object sender, EventArgs e)
        {
            // This only shows a message; it does not stop question 2 from being selected.
            if (cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择问题1");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTelModify_Activated(object sender, EventArgs e)
        {
            // Focus returns to question 1 on every activation, including after a message box
            // closes.
            cmbQuestion1.Focus();
        }
    }
}
