/*
 * Lets a customer reset either the trade or the fund password by giving a phone number, two
 * security questions with answers, and a new password. On load the form writes the shared Global
 * request header and server settings according to the connection type. It then fetches the code
 * table once per form instance and fills both question lists with its simu_question rows. Choosing
 * question 1 rebuilds question 2 without that choice. Each reset button validates the input, asks
 * for confirmation and sends a fresh ReqT2998 carrying the hashed new password; the two buttons
 * differ only in oper_flag and hash function.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using veldadex.comm;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;

namespace veldadex.trans.form.cust
{
    public class FrmGetBackPwd : PopupForm
    {
        private GroupBoxGold gbInfo;
        private System.Windows.Forms.Label label2;
        private ButtonGold btnClose;
        private ButtonGold btnFundPwd;
        private GroupBoxGold gbSet;
        private System.Windows.Forms.Label label5;
        private TextBoxChar txtNewPwd;
        private System.Windows.Forms.Label label6;
        private ComboBoxChar cmbQuestion2;
        private ComboBoxChar cmbQuestion1;
        private System.Windows.Forms.Label label11;
        private TextBoxChar txtAnswer2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private TextBoxChar txtAnswer1;
        private System.Windows.Forms.Label label1;
        private TextBoxChar txtNewPwdConfirm;
        private System.Windows.Forms.Label label7;
        private TextBoxChar txtMobilePhone;
        private ButtonGold btnQuery;

        protected ReqT8001 req8001 = new ReqT8001();
        protected RspT8001 rsp8001 = new RspT8001();

        /// <summary>
        /// Replaced with fresh instances on every reset click, so fields from an earlier attempt
        /// are never carried into the next request.
        /// </summary>
        protected ReqT2998 req2998 = new ReqT2998();
        protected RspT2998 rsp2998 = new RspT2998();

        /// <summary>
        /// Rows of [code_id, code_desc, code_type] for the question code type, filled on load and
        /// reused to refill the second question list.
        /// </summary>
        protected ArrayListMsg almQuestions = new ArrayListMsg();

        /// <summary>
        /// Both stay empty within this form; user_id is copied into the global request header, and
        /// both feed the login request built in ProCertServer.
        /// </summary>
        protected string user_id = "";
        protected string user_pwd = "";
        protected string bank_no = "";
        protected bool isLinked = false;

        /// <summary>
        /// Per-form cache of the full code table under the key CodeTable; it lives only as long as
        /// this form instance.
        /// </summary>
        Hashtable htTableCache = new Hashtable();

        private ButtonGold btnTradePwd;
        private System.ComponentModel.IContainer components = null;

        public FrmGetBackPwd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form modelessly with the phone box first in tab order; Show returns at once,
        /// so callers don't wait for a reset to finish.
        /// </summary>
        public void ShowForm()
        {
            this.txtMobilePhone.TabIndex = 0;
            this.Show();
        }

        /// <summary>
        /// Order matters: GetServerList fills the shared header and server settings before
        /// GetCodeTable sends its request. Its result is kept in isLinked, but the code table is
        /// requested either way.
        /// </summary>
        private void FrmGetBackPwd_Load(object sender, System.EventArgs e)
        {
            this.bank_no = veldadex.comm.IniFile.readConfigByString("\\Config.ini", "LOGIN", "bank_no");
            this.isLinked = this.GetServerList();

            // Both question lists start with the same items, using column 0 as the item value and
            // column 1 as the shown text; picking question 1 later rebuilds list 2.
            this.almQuestions = this.GetCodeTable("simu_question");
            this.cmbQuestion1.Items.Clear();
            this.cmbQuestion2.Items.Clear();
            if (almQuestions != null)
            {
                foreach (ArrayListMsg alm in almQuestions)
                {
                    string value = alm[0] as string;
                    string text = alm[1] as string;
                    this.cmbQuestion1.AddItem(value, text);
                    this.cmbQuestion2.AddItem(value, text);
                }
            }

        }

        /// <summary>
        /// 清空界面输入信息
        /// </summary>
        private void ClearInput()
        {
            // Only the two password boxes are cleared; the phone number, chosen questions and
            // answers stay filled, so another reset can follow without retyping.
            this.txtNewPwd.Text = "";
            this.txtNewPwdConfirm.Text = "";
        }
        /// <summary>
        /// 检查输入的合法性   
        /// </summary>   
        private bool CheckInput()
        {
            // Checks run in a fixed order and stop at the first failure: question 1, answer 1,
            // question 2, answer 2, new password, confirmation, then equality. Only the question
            // and answer failures move focus, and the phone number is not checked here.
            if (this.cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("问题1不能为空");
                this.cmbQuestion1.Focus();
                return false;
            }
            else if (this.txtAnswer1.Text == String.Empty)
            {
                // Answers are compared untrimmed, so an answer made only of spaces passes this
                // check.
                CommUtil.ShowInfoMsg("答案1不能为空");
                this.txtAnswer1.Focus();
                return false;
            }
            else if (this.cmbQuestion2.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("问题2不能为空");
                this.cmbQuestion2.Focus();
                return false;
            }
            else if (this.txtAnswer2.Text == String.Empty)
            {
                CommUtil.ShowInfoMsg("答案2不能为空");
                this.txtAnswer2.Focus();
                return false;
            }
            else if (this.txtNewPwd.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("新密码不能为空");
                return false;
            }
            else if (this.txtNewPwdConfirm.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("新确认密码不能为空");
                return false;
            }
            else if (!this.txtNewPwdConfirm.Text.Trim().Equals(this.txtNewPwd.Text.Trim()))
            {
                // Both sides are trimmed before comparing, so "abc " and "abc" count as a match;
                // the handlers hash that same trimmed text.
                CommUtil.ShowInfoMsg("新确认密码与新密码不一致");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns copies of the code-table rows whose third column, trimmed, equals v_sCodeType
        /// trimmed. For example, with rows (A,x,simu_question) and (B,y,other), asking for
        /// simu_question yields only (A,x,simu_question). An empty or failed fetch gives an empty
        /// list.
        /// </summary>
        public ArrayListMsg GetCodeTable(string v_sCodeType)
        {
            ArrayListMsg alm = new ArrayListMsg();

            ArrayListMsg almCodeTable = this.GetCodeTable();
            foreach (Object obj in almCodeTable)
            {
                ArrayListMsg almTemp = (ArrayListMsg)obj;
                // 过滤条件 code_type
                if ((Convert.ToString(almTemp[2]).Trim() == v_sCodeType.Trim()))
                {
                    ArrayListMsg almTemp2 = new ArrayListMsg();
                    almTemp2.Add(almTemp[0]);
                    almTemp2.Add(almTemp[1]);
                    almTemp2.Add(almTemp[2]);
                    alm.Add(almTemp2);
                }
            }
            return alm;
        }

        /// <summary>
        /// 获取码表
        /// </summary>
        public ArrayListMsg GetCodeTable()
        {
            // On a cache hit the cached rows are copied into new lists, so callers can change the
            // returned list without altering the cache.
            string keyName = "CodeTable";

            ArrayListMsg alm = new ArrayListMsg();

            if (htTableCache[keyName] != null)
            {
                ArrayListMsg almCache = (ArrayListMsg)htTableCache[keyName];
                foreach (Object obj in almCache)
                {
                    ArrayListMsg almTemp = (ArrayListMsg)obj;
                    ArrayListMsg almTemp2 = new ArrayListMsg();
                    almTemp2.Add(almTemp[0]);
                    almTemp2.Add(almTemp[1]);
                    almTemp2.Add(almTemp[2]);
                    alm.Add(almTemp2);
                }
            }
            else
            {
                // On a cache miss, this sends a ReqT1001 with oper_flag 1 and builds one
                // three-column row per entry of htm_code_list.
                ReqT1001 req1001 = new ReqT1001();
                RspT1001 rsp1001 = new RspT1001();
                req1001.oper_flag = 1;
                SSLClient client = new SSLClient();
                client.SendTrans(req1001, rsp1001);

                // On a failed response alm stays empty and nothing is cached, so the next call
                // sends the request again.
                if (MsgUtil.CheckRspCode(rsp1001))
                {
                    alm = new ArrayListMsg();
                    Object[] rsp1001Arr = rsp1001.htm_code_list.ToObjects(rsp1001.GetType());
                    foreach (RspT1001 o in rsp1001Arr)
                    {
                        ArrayListMsg almTemp = new ArrayListMsg();
                        // 代码、代码描述、代码类型
                        almTemp.Add(o.code_id);
                        almTemp.Add(o.code_desc);
                        almTemp.Add(o.code_type);
                        alm.Add(almTemp);
                    }

                    // Hashtable.Add throws if the key exists even with a null value, so any old
                    // entry is removed first. The list stored here is the same instance returned
                    // to this caller, unlike the copies handed out on a hit.
                    if (htTableCache.ContainsKey(keyName))
                    {
                        htTableCache.Remove(keyName);
                    }
                    htTableCache.Add(keyName, alm);
                }
            }
            return alm;
        }

        /// <summary>
        /// 获取服务器配置信息
        /// </summary>
        private bool GetServerList()
        {
            // Fills the shared Global header (user type 1, terminal type 03, this form's user_id)
            // and then the current server address by Global.CONNECT_TYPE. It returns false only
            // for a connection type other than 1, 2, 8 or 9.
            string user_type = "";
            string term_type = "";

            user_type = "1";
            term_type = "03";

            Global.GReqHead.term_type = term_type;
            Global.GReqHead.user_type = user_type;
            Global.GReqHead.user_id = this.user_id;
            Global.GReqHead.msg_type = "1";
            Global.GReqHead.msg_flag = "1";

            if (Global.CONNECT_TYPE == "1" || Global.CONNECT_TYPE == "8")
            {
                //自动连接              
                ArrayList almNetInfo = NetConfig.ReadSSLNetInfo();
                // Each entry overwrites only the host and port, so the last entry wins. With an
                // empty list GServerInfo keeps its earlier values and true is still returned.
                foreach (SSLNetInfo netInfo in almNetInfo)
                {
                    Global.GServerInfo.sTransHost = netInfo.sSSLServerHost;
                    Global.GServerInfo.sTransPort = netInfo.iSSLServerPort.ToString();
                }
            }
            else if (Global.CONNECT_TYPE == "2" || Global.CONNECT_TYPE == "9")
            {
                // Copies all ten host, port, code and name fields from the current network entry
                // into the shared settings.
                ServerInfo GServerInfo = NetConfig.GetCurrNetInfo();
                Global.GServerInfo.sTransHost = GServerInfo.sTransHost;
                Global.GServerInfo.sTransPort = GServerInfo.sTransPort;
                Global.GServerInfo.sServerCode = GServerInfo.sServerCode;
                Global.GServerInfo.sServerName = GServerInfo.sServerName;

                Global.GServerInfo.sRiskTransHost = GServerInfo.sRiskTransHost;
                Global.GServerInfo.sRiskTransPort = GServerInfo.sRiskTransPort;
                Global.GServerInfo.sQueryHost = GServerInfo.sQueryHost;
                Global.GServerInfo.sQueryPort = GServerInfo.sQueryPort;
                Global.GServerInfo.sMarketHost = GServerInfo.sMarketHost;
                Global.GServerInfo.sMarketPort = GServerInfo.sMarketPort;
            }
            else
            {
                CommUtil.ShowInfoMsg("配置错误!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 连接服务器中心
        /// </summary>
        private bool ProCertServer()
        {
            // Sends a ReqT8006 login with the MD5 of user_pwd. On rsp_code 00000000 it stores the
            // session id and key in Global, rebuilds Global.almServerList from htm_server_list and
            // makes its first entry current; any other code shows rsp_msg and returns false.
            ReqT8006 req8006 = new ReqT8006();
            RspT8006 rsp8006 = new RspT8006();

            SSLClient client = new SSLClient();

            req8006.oper_flag = 1;
            req8006.user_id_type = "1"; //代表 交易账号	
            req8006.user_id = this.user_id;
            req8006.user_pwd = CommUtil.MD5(this.user_pwd);
            req8006.net_agent = Global.GNET_AGENT;
            req8006.user_type = "1";//代表 客户
            req8006.login_ip = CommUtil.GetLocalIPv4Address();
            req8006.net_envionment = Global.NET_ENVIONMENT;

            //执行交易
            client.SendTrans(req8006, rsp8006);

            if (rsp8006.rsp_code == "00000000")
            {
                Global.SESSION_ID = rsp8006.session_id;
                Global.SESSION_KEY = rsp8006.session_key;

                //保存服务器列表信息
                Object[] res8006Arr = rsp8006.htm_server_list.ToObjects(rsp8006.GetType());

                ArrayListMsg almServer = new ArrayListMsg();

                foreach (RspT8006 o in res8006Arr)
                {
                    ServerInfo server = new ServerInfo();
                    server.sTransHost = o.trans_ip;
                    server.sTransPort = Convert.ToString(o.trans_port);
                    server.sServerCode = o.server_code;
                    server.sServerName = o.server_name;

                    server.sRiskTransHost = o.risk_trans_ip;
                    server.sRiskTransPort = Convert.ToString(o.risk_trans_port);
                    server.sQueryHost = o.query_ip;
                    server.sQueryPort = Convert.ToString(o.query_port);
                    server.sMarketHost = o.broadcast_ip;
                    server.sMarketPort = Convert.ToString(o.broadcast_port);

                    almServer.Add(server);
                }
                Global.almServerList = almServer;
                // With an empty server list the current server settings stay unchanged, yet the
                // login still counts as successful.
                if (Global.almServerList.Count > 0)
                {
                    ServerInfo server = (ServerInfo)Global.almServerList[0];
                    Global.GServerInfo.sTransHost = server.sTransHost;
                    Global.GServerInfo.sTransPort = server.sTransPort;
                    Global.GServerInfo.sServerCode = server.sServerCode;
                    Global.GServerInfo.sServerName = server.sServerName;

                    Global.GServerInfo.sRiskTransHost = server.sRiskTransHost;
                    Global.GServerInfo.sRiskTransPort = server.sRiskTransPort;
                    Global.GServerInfo.sQueryHost = server.sQueryHost;
                    Global.GServerInfo.sQueryPort = server.sQueryPort;
                    Global.GServerInfo.sMarketHost = server.sMarketHost;
                    Global.GServerInfo.sMarketPort = server.sMarketPort;
                }

                return true;
            }
            else
            {
                CommUtil.ShowInfoMsg(rsp8006.rsp_msg);
                return false;
            }
        }

        /// <summary>
        /// 设置窗体界面状态
        /// </summary>
        /// <param name="b_enabled">控件是否启用</param>
        private void SetFormState(bool b_enabled)
        {
            // Enables or disables the controls in both group boxes and the two reset buttons
            // together; the phone box, Query and Close sit outside these and are left as they are.
            CommUtil.SetControlsEnabled(gbInfo, b_enabled);
            CommUtil.SetControlsEnabled(gbSet, b_enabled);

            this.btnFundPwd.Enabled = b_enabled;
            this.btnTradePwd.Enabled = b_enabled;
        }

        /// <summary>
        /// 交易密码重置
        /// </summary>
        private void btnTradePwd_Click(object sender, System.EventArgs e)
        {
            // Runs only after CheckInput passes and the user answers Yes; otherwise nothing is
            // sent.
            if (this.CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
                {
                    req2998 = new ReqT2998();
                    rsp2998 = new RspT2998();

                    // Question values are each combo's SelectedItemValue, the code_id. The
                    // confirmation box, already checked equal to the new password, is what gets
                    // hashed.
                    req2998.oper_flag = 2;
                    req2998.mobile_phone = txtMobilePhone.Text.Trim();
                    req2998.question1 = cmbQuestion1.SelectedItemValue;
                    req2998.answer1 = txtAnswer1.Text.Trim();
                    req2998.question2 = cmbQuestion2.SelectedItemValue;
                    req2998.answer2 = txtAnswer2.Text.Trim();
                    req2998.new_password = CommUtil.MD5(txtNewPwdConfirm.Text.Trim());
                    SSLClient clt = new SSLClient();
                    clt.SendTrans(req2998, rsp2998);
                    // On a failed response this handler shows nothing itself and keeps all input
                    // for another try.
                    if (MsgUtil.CheckRspCode(rsp2998))
                    {
                        CommUtil.ShowInfoMsg("交易密码重置成功");

                        this.ClearInput();
                    }
                }
            }
        }

        /// <summary>
        /// 资金密码重置
        /// </summary>
        private void btnFundPwd_Click(object sender, System.EventArgs e)
        {
            if (this.CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
                {
                    req2998 = new ReqT2998();
                    rsp2998 = new RspT2998();

                    // Same fields as the trade reset; only oper_flag 3 and ShortMD5 in place of
                    // MD5 differ.
                    req2998.oper_flag = 3;
                    req2998.mobile_phone = txtMobilePhone.Text.Trim();
                    req2998.question1 = cmbQuestion1.SelectedItemValue;
                    req2998.answer1 = txtAnswer1.Text.Trim();
                    req2998.question2 = cmbQuestion2.SelectedItemValue;
                    req2998.answer2 = txtAnswer2.Text.Trim();
                    req2998.new_password = CommUtil.ShortMD5(txtNewPwdConfirm.Text.Trim());
                    SSLClient clt = new SSLClient();
                    clt.SendTrans(req2998, rsp2998);
                    if (MsgUtil.CheckRspCode(rsp2998))
                    {
                        CommUtil.ShowInfoMsg("资金密码重置成功");

                        this.ClearInput();
                    }
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // Only checks that a phone number was typed; no request is sent, and the button is
            // created hidden.
            if (txtMobilePhone.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("手机号不能为空");
            }
        }

        /// <summary>
        /// Rebuilds question 2 without the value now chosen in question 1, so both questions can't
        /// match; clearing the items also drops any earlier question 2 choice. For example, with A,
        /// B and C and A chosen, list 2 offers B and C.
        /// </summary>
        private void cmbQuestion1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string value = this.cmbQuestion1.SelectedItemValue;

            this.cmbQuestion2.Items.Clear();
            if (almQuestions != null)
            {
                foreach (ArrayListMsg alm in almQuestions)
                {
                    string value1 = alm[0] as string;
                    string text1 = alm[1] as string;
                    if (value1 != value)
                        this.cmbQuestion2.AddItem(value1, text1);
                }
            }
        }

        /// <summary>
        /// Only shows a reminder while question 1 is empty; the list itself is not stopped from
        /// opening.
        /// </summary>
        private void cmbQuestion2_Click(object sender, System.EventArgs e)
        {
            if (this.cmbQuestion1.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择问题1");
                return;
            }
        }

        /// <summary>
        /// Frees the designer components before the base form disposes itself.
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
        /// Lays out the question and answer boxes in gbInfo, the password boxes in gbSet, and the
        /// phone box and buttons directly on the form. It wires Load, the button clicks and both
        /// question-list events, and limits passwords to 32 characters and the phone number to 11.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbInfo = new veldadex.control.GroupBoxGold();
            this.cmbQuestion2 = new veldadex.control.ComboBoxChar();
            this.cmbQuestion1 = new veldadex.control.ComboBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAnswer2 = new veldadex.control.TextBoxChar();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnswer1 = new veldadex.control.TextBoxChar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnFundPwd = new veldadex.control.ButtonGold();
            this.gbSet = new veldadex.control.GroupBoxGold();
            this.txtNewPwdConfirm = new veldadex.control.TextBoxChar();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNewPwd = new veldadex.control.TextBoxChar();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobilePhone = new veldadex.control.TextBoxChar();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.btnTradePwd = new veldadex.control.ButtonGold();
            this.gbInfo.SuspendLayout();
            this.gbSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.cmbQuestion2);
            this.gbInfo.Controls.Add(this.cmbQuestion1);
            this.gbInfo.Controls.Add(this.label11);
            this.gbInfo.Controls.Add(this.txtAnswer2);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.txtAnswer1);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Location = new System.Drawing.Point(11, 36);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(664, 155);
            this.gbInfo.TabIndex = 4;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "密码保护";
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
            this.txtAnswer2.Size = new System.Drawing.Size(563, 21);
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
            this.txtAnswer1.Size = new System.Drawing.Size(563, 21);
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(600, 281);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFundPwd
            // 
            this.btnFundPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFundPwd.Location = new System.Drawing.Point(499, 281);
            this.btnFundPwd.Name = "btnFundPwd";
            this.btnFundPwd.Size = new System.Drawing.Size(86, 23);
            this.btnFundPwd.TabIndex = 13;
            this.btnFundPwd.Text = "资金密码重置";
            this.btnFundPwd.UseVisualStyleBackColor = true;
            this.btnFundPwd.Click += new System.EventHandler(this.btnFundPwd_Click);
            // 
            // gbSet
            // 
            this.gbSet.Controls.Add(this.txtNewPwdConfirm);
            this.gbSet.Controls.Add(this.label6);
            this.gbSet.Controls.Add(this.label5);
            this.gbSet.Controls.Add(this.txtNewPwd);
            this.gbSet.Location = new System.Drawing.Point(12, 199);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(664, 75);
            this.gbSet.TabIndex = 15;
            this.gbSet.TabStop = false;
            this.gbSet.Text = "找回密码";
            // 
            // txtNewPwdConfirm
            // 
            this.txtNewPwdConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewPwdConfirm.IsNotNull = false;
            this.txtNewPwdConfirm.IsNull = false;
            this.txtNewPwdConfirm.IsPostCode = false;
            this.txtNewPwdConfirm.IsTelephone = false;
            this.txtNewPwdConfirm.Location = new System.Drawing.Point(95, 45);
            this.txtNewPwdConfirm.MaxLength = 32;
            this.txtNewPwdConfirm.Name = "txtNewPwdConfirm";
            this.txtNewPwdConfirm.PasswordChar = '*';
            this.txtNewPwdConfirm.Size = new System.Drawing.Size(307, 21);
            this.txtNewPwdConfirm.TabIndex = 23;
            this.txtNewPwdConfirm.Tag = "addr";
            this.txtNewPwdConfirm.TagLabel = "";
            this.txtNewPwdConfirm.TextToLower = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 23);
            this.label6.TabIndex = 22;
            this.label6.Text = "*新密码确认：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(29, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 23);
            this.label5.TabIndex = 21;
            this.label5.Text = "*新密码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewPwd.IsNotNull = false;
            this.txtNewPwd.IsNull = false;
            this.txtNewPwd.IsPostCode = false;
            this.txtNewPwd.IsTelephone = false;
            this.txtNewPwd.Location = new System.Drawing.Point(95, 18);
            this.txtNewPwd.MaxLength = 32;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(307, 21);
            this.txtNewPwd.TabIndex = 20;
            this.txtNewPwd.Tag = "";
            this.txtNewPwd.TagLabel = "";
            this.txtNewPwd.TextToLower = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(36, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 23);
            this.label7.TabIndex = 21;
            this.label7.Text = "*手机号：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobilePhone.IsNotNull = false;
            this.txtMobilePhone.IsNull = false;
            this.txtMobilePhone.IsPostCode = false;
            this.txtMobilePhone.IsTelephone = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(107, 7);
            this.txtMobilePhone.MaxLength = 11;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(175, 21);
            this.txtMobilePhone.TabIndex = 0;
            this.txtMobilePhone.Tag = "addr";
            this.txtMobilePhone.TagLabel = "";
            this.txtMobilePhone.TextToLower = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(579, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(86, 23);
            this.btnQuery.TabIndex = 22;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnTradePwd
            // 
            this.btnTradePwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTradePwd.Location = new System.Drawing.Point(397, 281);
            this.btnTradePwd.Name = "btnTradePwd";
            this.btnTradePwd.Size = new System.Drawing.Size(86, 23);
            this.btnTradePwd.TabIndex = 23;
            this.btnTradePwd.Text = "交易密码重置";
            this.btnTradePwd.UseVisualStyleBackColor = true;
            this.btnTradePwd.Click += new System.EventHandler(this.btnTradePwd_Click);
            // 
            // FrmGetBackPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.ClientSize = new System.Drawing.Size(677, 313);
            this.Controls.Add(this.btnTradePwd);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.gbSet);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFundPwd);
            this.Controls.Add(this.gbInfo);
            this.Name = "FrmGetBackPwd";
            this.Text = "密码重置";
            this.Load += new System.EventHandler(this.FrmGetBackPwd_Load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
