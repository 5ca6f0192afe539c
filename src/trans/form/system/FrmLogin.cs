/*
 * Shows the login dialog, sends a login request built from the typed user id and password, and on
 * acceptance copies the reply into Global, refreshes the DBCache tables and passes the menu to the
 * main form. btnLogin_Click checks the id, disables the button while Login runs, and closes with
 * DialogResult.OK only when Login returns true; bIsLoginSucceed records the same outcome. When the
 * reply asks for a password change, that dialog runs after Global is filled but before the caches
 * and menu are updated, and answering No makes Login return false. Cancel ends the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 登录界面：发送 8001 登录，成功后填写 Global、码表缓存和菜单
    /// </summary>
    public class FrmLogin : PopupForm
    {
        /// <summary>
        /// 登录成功后为 true，MainForm 据此启动
        /// </summary>
        public bool bIsLoginSucceed = false;

        private GroupBoxGold WorkGroup;
        private Label lblUserId;
        private Label lblPwd;
        private TextBox txtUserId;
        private TextBoxKeyBoard txtPwd;
        private ButtonGold btnLogin;
        private ButtonGold btnCancel;
        private LinkLabel lnkNetConfig;
        private LinkLabel lnkGetBackPwd;

        public FrmLogin()
        {
            InitializeComponent();
            // The title key depends on Global.ImageCode, so each image code reads its own
            // mainform_title entry; this replaces the "登录" text that InitializeComponent set just
            // before.
            this.Text = IniFile.readConfigByString("mainform_title" + Global.ImageCode) + " 登录";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user id is trimmed; the password is passed exactly as typed, spaces
            // included.
            string sUserId = txtUserId.Text.Trim();
            if (sUserId.Length == 0)
            {
                CommUtil.ShowInfoMsg("用户号不能为空！");
                txtUserId.Focus();
                return;
            }
            btnLogin.Enabled = false;
            // The finally re-enables the button whether Login returns false or throws, so a failed
            // attempt leaves the form usable for another try.
            try
            {
                if (Login(sUserId, txtPwd.Text))
                {
                    bIsLoginSucceed = true;
                    // DialogResult is set before Close so a ShowDialog caller sees OK; callers
                    // reading bIsLoginSucceed get the same result.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            finally
            {
                btnLogin.Enabled = true;
            }
        }

        /// <summary>
        /// 发送登录请求；服务器拒绝时由 CheckRspCode 显示原因并返回 false
        /// </summary>
        private bool Login(string v_sUserId, string v_sPwd)
        {
            // Network info is read again on every attempt, so a change made through the 网络设置 link
            // applies to the next click without reopening the form.
            Global.GServerInfo = NetConfig.GetCurrNetInfo();
            Global.GRiskNetInfo = NetConfig.GetCurrRiskNetInfo();

            Global.GReqHead.user_id = v_sUserId;
            Global.GReqHead.user_type = "1";
            Global.GReqHead.term_type = "03";
            Global.GReqHead.msg_type = "1";
            Global.GReqHead.msg_flag = "1";
            // branch_id is cleared on each attempt and filled only from an accepted reply, so a
            // retry never carries the branch from an earlier login.
            Global.GReqHead.branch_id = "";

            ReqT8001 req = new ReqT8001();
            RspT8001 rsp = new RspT8001();
            req.oper_flag = 1;
            req.user_type = Global.GReqHead.user_type;
            req.user_id = v_sUserId;
            // From here on the CommUtil.MD5 result, not the typed text, is what is stored in
            // Global.GPassWord and the broadcast link.
            req.user_pwd = CommUtil.MD5(v_sPwd);
            req.login_ip = CommUtil.GetLocalIPv4Address();
            req.bank_no = Global.G_Bank_No;
            MsgUtil.TransForNormal(req, rsp);
            // On a rejected reply nothing below runs, so the Global values, caches and menu stay
            // as before; only the header fields set above have changed.
            if (!MsgUtil.CheckRspCode(rsp))
                return false;

            Global.UserName = rsp.user_name;
            Global.BranchName = rsp.branch_name;
            Global.AccountType = rsp.acct_type;
            Global.GReqHead.branch_id = rsp.branch_id;
            Global.GExchDate = rsp.exch_date;
            Global.GSysDate = rsp.sys_date;
            Global.GSysStat = rsp.m_sys_stat;
            Global.GCheckCode = rsp.check_code;
            Global.GPassWord = req.user_pwd;
            Global.LAST_EXCH_DATE = rsp.last_exch_date;
            Global.Alm_Take_Man_List = rsp.alm_take_man_list;
            Global.NO_AFFIRM_RPT_NUM = rsp.no_affirm_rpt_num;
            Global.UNREAD_BULLENTIN_LIST = rsp.alm_noread_bulletin_list;

            // 广播链路的登录信息
            Global.GBcMsgReqLink.term_type = Global.GReqHead.term_type;
            Global.GBcMsgReqLink.user_type = Global.GReqHead.user_type;
            Global.GBcMsgReqLink.user_id = v_sUserId;
            Global.GBcMsgReqLink.user_pwd = req.user_pwd;
            Global.GBcMsgReqLink.branch_id = rsp.branch_id;
            Global.GBcMsgReqLink.cust_type_id = rsp.alm_cust_type_id;
            Global.GBcMsgReqLink.lan_ip = req.login_ip;

            // 首次登录或要求修改口令时，必须先改密码
            if ("1".Equals(rsp.need_change_pwd) || "1".Equals(rsp.first_login))
            {
                FrmFristPwdModify frmPwd = new FrmFristPwdModify(true);
                // Only DialogResult.No aborts the login; any other result, such as closing the
                // window, continues to the cache update.
                if (frmPwd.ShowDialog() == DialogResult.No)
                    return false;
            }

            // The caches are refreshed only after the password step, so an aborted login leaves
            // the previous tables in place.
            DBCache.UpdateData("alm_code_table_list", rsp.alm_code_table_list);
            DBCache.UpdateData("alm_prod_code_list", rsp.alm_prod_code_list);
            DBCache.UpdateData("alm_variety_list", rsp.alm_variety_list);
            DBCache.UpdateData("alm_city_code_list", rsp.alm_city_code_list);
            DBCache.UpdateData("alm_fare_type_list", rsp.alm_fare_type_list);

            // Global.GMainForm must already exist when login runs, since it is used here without a
            // null check.
            Global.GMainForm.setMenuInfo(rsp.alm_menu_info);
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 取消 ends the program: without a login the main window has nothing to show.
            Environment.Exit(0);
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter run the login and Esc run btnCancel_Click,
        /// which ends the process.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new GroupBoxGold();
            this.lblUserId = new Label();
            this.lblPwd = new Label();
            this.txtUserId = new TextBox();
            this.txtPwd = new TextBoxKeyBoard();
            this.btnLogin = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.lnkNetConfig = new LinkLabel();
            this.lnkGetBackPwd = new LinkLabel();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.lblUserId);
            this.WorkGroup.Controls.Add(this.txtUserId);
            this.WorkGroup.Controls.Add(this.lblPwd);
            this.WorkGroup.Controls.Add(this.txtPwd);
            this.WorkGroup.Controls.Add(this.btnLogin);
            this.WorkGroup.Controls.Add(this.btnCancel);
            this.WorkGroup.Controls.Add(this.lnkNetConfig);
            this.WorkGroup.Controls.Add(this.lnkGetBackPwd);
            this.WorkGroup.Location = new Point(8, 4);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new Size(300, 140);
            this.WorkGroup.TabStop = false;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new Point(40, 29);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Text = "用户号：";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new Point(110, 25);
            this.txtUserId.MaxLength = 20;
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new Size(150, 21);
            this.txtUserId.TabIndex = 0;
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new Point(40, 63);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Text = "密  码：";
            // 
            // txtPwd
            // 
            this.txtPwd.IsNull = true;
            this.txtPwd.Location = new Point(110, 59);
            this.txtPwd.MaxLength = 16;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new Size(150, 21);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.TagLabel = "密码";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(70, 100);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(165, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lnkNetConfig
            // 
            this.lnkNetConfig.AutoSize = true;
            this.lnkNetConfig.Location = new Point(248, 105);
            this.lnkNetConfig.Name = "lnkNetConfig";
            this.lnkNetConfig.TabIndex = 4;
            this.lnkNetConfig.Text = "网络设置";
            this.lnkNetConfig.LinkClicked += delegate { new FrmSSLNetConfig().ShowDialog(this); };
            // 
            // lnkGetBackPwd
            // 
            this.lnkGetBackPwd.AutoSize = true;
            this.lnkGetBackPwd.Location = new Point(248, 120);
            this.lnkGetBackPwd.Name = "lnkGetBackPwd";
            this.lnkGetBackPwd.TabIndex = 5;
            this.lnkGetBackPwd.Text = "找回密码";
            // Under Mono a message box's end gives the focus back to the modal login for good, so there it is modal too.
            this.lnkGetBackPwd.LinkClicked += delegate { veldadex.trans.form.cust.FrmGetBackPwd f = new veldadex.trans.form.cust.FrmGetBackPwd(); if (Type.GetType("Mono.Runtime") != null) f.ShowDialog(this); else f.ShowForm(); };
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(316, 152);
            this.Controls.Add(this.WorkGroup);
            this.Name = "FrmLogin";
            this.ShowInTaskbar = true;
            this.Text = "登录";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
