/*
 * A form that loads and saves the logged-in user's contact fields through one request/response
 * pair, ReqT2997 and RspT2997. Opening it through ShowForm runs a load with oper_flag 2 and then
 * hides the refresh button. The modify button asks for confirmation, sends the inputs in gbInfo
 * with oper_flag 1, and reloads after a successful reply. Both the save and the load bind against
 * gbInfo as a whole, so only controls placed inside it take part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.cust
{
    public class FrmCustInfoModify : NormalBaseForm
    {
        #region 窗体内控件声明
        private GroupBoxGold WorkGroupBox;
        private TextBoxChar email;
        private Label label3;
        private Label label26;
        private Label label20;
        private TextBoxChar addr;
        private Label label27;
        private GroupBoxGold gbInfo;
        private ButtonGold btnClose;
        private ButtonGold btnMod;
        private TextBoxChar qq;
        private Label label7;
        private TextBoxChar msn;
        private Label label1;
        private TextBoxChar fax;
        private TextBoxNumber zip_code;
        private ButtonGold btnRefresh;
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Both handlers replace these with new objects before each send, so no field carries over
        /// from an earlier call.
        /// </summary>
        protected ReqT2997 req2997 = new ReqT2997();
        protected RspT2997 rsp2997 = new RspT2997();

        public FrmCustInfoModify()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WorkGroupBox = new GroupBoxGold();
            this.btnRefresh = new ButtonGold();
            this.btnClose = new ButtonGold();
            this.btnMod = new ButtonGold();
            this.gbInfo = new GroupBoxGold();
            this.zip_code = new TextBoxNumber();
            this.fax = new TextBoxChar();
            this.msn = new TextBoxChar();
            this.label1 = new Label();
            this.qq = new TextBoxChar();
            this.email = new TextBoxChar();
            this.label27 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label20 = new Label();
            this.addr = new TextBoxChar();
            this.label26 = new Label();
            this.WorkGroupBox.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.btnRefresh);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.btnMod);
            this.WorkGroupBox.Controls.Add(this.gbInfo);
            this.WorkGroupBox.Location = new Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(592, 216);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Text = "资料修改";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(350, 174);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 54;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(512, 174);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnMod
            // 
            this.btnMod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMod.Location = new Point(431, 174);
            this.btnMod.Name = "btnMod";
            this.btnMod.Size = new Size(75, 23);
            this.btnMod.TabIndex = 53;
            this.btnMod.Text = "修改(&M)";
            this.btnMod.UseVisualStyleBackColor = true;
            this.btnMod.Click += new EventHandler(this.btnMod_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbInfo.Controls.Add(this.zip_code);
            this.gbInfo.Controls.Add(this.fax);
            this.gbInfo.Controls.Add(this.msn);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.qq);
            this.gbInfo.Controls.Add(this.email);
            this.gbInfo.Controls.Add(this.label27);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.label20);
            this.gbInfo.Controls.Add(this.addr);
            this.gbInfo.Controls.Add(this.label26);
            this.gbInfo.Location = new Point(6, 20);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(580, 144);
            this.gbInfo.TabIndex = 52;
            this.gbInfo.TabStop = false;
            // 
            // zip_code
            // 
            this.zip_code.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zip_code.IntDigit = 13;
            this.zip_code.IsFloat = false;
            this.zip_code.IsNotInNegative = false;
            this.zip_code.IsNotNull = false;
            this.zip_code.IsNull = false;
            this.zip_code.IsPostCode = false;
            this.zip_code.IsTelephone = false;
            this.zip_code.Location = new Point(407, 26);
            this.zip_code.MaxLength = 6;
            this.zip_code.Name = "zip_code";
            this.zip_code.Size = new Size(153, 21);
            this.zip_code.TabIndex = 56;
            this.zip_code.Tag = "zipcode";
            this.zip_code.TagLabel = "";
            // 
            // fax
            // 
            this.fax.IsNotNull = false;
            this.fax.IsNull = false;
            this.fax.IsPostCode = false;
            this.fax.IsTelephone = false;
            this.fax.Location = new Point(98, 26);
            this.fax.MaxLength = 31;
            this.fax.Name = "fax";
            this.fax.Size = new Size(153, 21);
            this.fax.TabIndex = 55;
            this.fax.Tag = "fax";
            this.fax.TagLabel = "";
            this.fax.TextToLower = false;
            // 
            // msn
            // 
            this.msn.IsNotNull = false;
            this.msn.IsNull = false;
            this.msn.IsPostCode = false;
            this.msn.IsTelephone = false;
            this.msn.Location = new Point(98, 80);
            this.msn.MaxLength = 50;
            this.msn.Name = "msn";
            this.msn.Size = new Size(153, 21);
            this.msn.TabIndex = 54;
            this.msn.Tag = "msn";
            this.msn.TagLabel = "";
            this.msn.TextToLower = false;
            // 
            // label1
            // 
            this.label1.Location = new Point(51, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 23);
            this.label1.TabIndex = 53;
            this.label1.Text = "MSN：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // qq
            // 
            this.qq.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.qq.IsNotNull = false;
            this.qq.IsNull = false;
            this.qq.IsPostCode = false;
            this.qq.IsTelephone = false;
            this.qq.Location = new Point(407, 52);
            this.qq.MaxLength = 20;
            this.qq.Name = "qq";
            this.qq.Size = new Size(153, 21);
            this.qq.TabIndex = 52;
            this.qq.Tag = "qq";
            this.qq.TagLabel = "";
            this.qq.TextToLower = false;
            // 
            // email
            // 
            this.email.IsNotNull = false;
            this.email.IsNull = false;
            this.email.IsPostCode = false;
            this.email.IsTelephone = false;
            this.email.Location = new Point(98, 53);
            this.email.MaxLength = 255;
            this.email.Name = "email";
            this.email.Size = new Size(153, 21);
            this.email.TabIndex = 48;
            this.email.Tag = "email";
            this.email.TagLabel = "";
            this.email.TextToLower = false;
            // 
            // label27
            // 
            this.label27.Location = new Point(22, 24);
            this.label27.Name = "label27";
            this.label27.Size = new Size(68, 23);
            this.label27.TabIndex = 41;
            this.label27.Text = "传真号码：";
            this.label27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.Location = new Point(370, 51);
            this.label7.Name = "label7";
            this.label7.Size = new Size(31, 23);
            this.label7.TabIndex = 51;
            this.label7.Text = "QQ：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new Point(45, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 26);
            this.label3.TabIndex = 47;
            this.label3.Text = "邮箱：";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new Point(21, 105);
            this.label20.Name = "label20";
            this.label20.Size = new Size(68, 23);
            this.label20.TabIndex = 45;
            this.label20.Text = "联系地址：";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // addr
            // 
            this.addr.IsNotNull = false;
            this.addr.IsNull = false;
            this.addr.IsPostCode = false;
            this.addr.IsTelephone = false;
            this.addr.Location = new Point(98, 107);
            this.addr.MaxLength = 255;
            this.addr.Name = "addr";
            this.addr.Size = new Size(342, 21);
            this.addr.TabIndex = 44;
            this.addr.Tag = "address";
            this.addr.TagLabel = "";
            this.addr.TextToLower = false;
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label26.Location = new Point(333, 24);
            this.label26.Name = "label26";
            this.label26.Size = new Size(68, 23);
            this.label26.TabIndex = 46;
            this.label26.Text = "邮政编码：";
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmCustInfoModify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(611, 239);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCustInfoModify";
            this.Text = "FrmCustInfoModify";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        public void ShowForm(string sPara)
        {
            this.Show();
            // Show runs before InitForm, so the form is already visible while the load request is
            // sent.
            InitForm();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // The refresh handler is called directly with a null sender and null args; it reads
            // neither.
            btnRefresh_Click(null, null);
            // Once the button is hidden, reloads happen only here on open and after a successful
            // modify.
            btnRefresh.Visible = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMod_Click(object sender, EventArgs e)
        {
            if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
            {
                req2997 = new ReqT2997();
                rsp2997 = new RspT2997();
                // oper_flag 1 marks this request as a modify, while the load uses 2.
                req2997.oper_flag = 1;
                // The account is taken from the logged-in user's id, the same value the load uses.
                req2997.acct_no = Global.GReqHead.user_id;
                CommUtil.BindControlToMsg(gbInfo, req2997);
                MsgUtil.TransForNormal(req2997, rsp2997);
                // On a failed reply nothing more happens, so the fields keep what the user typed.
                if (MsgUtil.CheckRspCode(rsp2997))
                {
                    CommUtil.ShowInfoMsg("修改成功");
                    // Reloads so the fields show the values as they are stored after the change.
                    btnRefresh_Click(null, null);
                }
            }
            
        }

        /// <summary>
        /// 刷新客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            req2997 = new ReqT2997();
            rsp2997 = new RspT2997();
            req2997.oper_flag = 2;
            req2997.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req2997, rsp2997);
            //绑定执行结果
            if (MsgUtil.CheckRspCode(rsp2997))
            {
                CommUtil.BindMsgToControl(rsp2997, gbInfo);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
