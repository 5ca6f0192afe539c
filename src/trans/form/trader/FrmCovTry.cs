/*
 * Simulates closing a position. The user picks a contract code, a close type, a price and a
 * quantity. The trial button packs these into a ReqT4071 request, sends it through
 * MsgUtil.TransForQuery and, when CheckRspCode accepts the RspT4071 reply, shows the resulting
 * balance, fee, profit or loss and remaining long and short amounts. ShowForm blanks the result
 * labels and shows the window, and the Shown handler then fills both dropdowns. Pressing Enter in
 * any input moves focus as Tab does.
 */
namespace veldadex.trans.form.trader {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using veldadex.control;
    using veldadex.control.query;

    using veldadex.comm;
    using veldadex.dbcache;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;

    public class FrmCovTry : NormalBaseForm  {
        private GroupBoxGold WorkGroupBox;		
        /// <summary>
        /// Both message fields are replaced by new instances on every trial, so nothing from an
        /// earlier request or reply carries into the next one.
        /// </summary>
        private ReqT4071 m_reqT4071 = new ReqT4071();     //定义请求报文类
		private RspT4071 m_rspT4071 = new RspT4071();    //定义响应应报文类
        private System.ComponentModel.IContainer components = null;
        
        public FrmCovTry() {
            InitializeComponent();				
        }

        /// <summary>
        /// m_sParem is not read. Only the result labels are blanked here, so the inputs keep what
        /// the user last typed.
        /// </summary>
        public void ShowForm(string m_sParem) {
            this.prod_code.Focus();
            this.lab_can_use_bal.Text = string.Empty;
            this.lab_cov_exch_fare.Text = string.Empty;
            this.lab_cov_surplus.Text = string.Empty;
            this.lab_remain_long.Text = string.Empty;
            this.lab_remain_short.Text = string.Empty;
            this.Show();
        }

        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold clear_stor_info;
        private GroupBoxGold groupBoxGold2;

        private LabelQueryImp available_balance;
        private LabelQueryImp clear_stor_profit_loss;
        private LabelQueryImp label_clear_stor_charge;
        private LabelQueryImp label_less_point_stor;
        private LabelQueryImp label_more_point_stor;
        private TextBoxNumber clear_stor_number;
        private TextBoxNumber clear_stor_price;
        private ComboBoxChar prod_code;
        private ComboBoxChar clear_stor_direct;
        private LabelQueryImp label_clear_stor_direct;
        private LabelQueryImp label_clear_stor_number;
        private LabelQueryImp label_clear_stor_price;
        private LabelQueryImp label_prod_code;
        private ButtonMenu exit;
        private ButtonMenu try_do;
        private LabelQueryImp lab_can_use_bal;
        private LabelQueryImp lab_cov_surplus;
        private LabelQueryImp lab_cov_exch_fare;
        private SplitContainer splitContainer1;
        private LabelQueryImp lab_remain_short;
        private LabelQueryImp lab_remain_long;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp4;

        // 清空界面
        private void ClearForm() {
            this.prod_code.SelectedIndex = -1;
            this.clear_stor_direct.SelectedIndex = -1;
            this.clear_stor_price.Text = "";
            this.clear_stor_number.Text = "";
        }

        // 显示界面
        private void FrmCovTry_Shown(object sender, EventArgs e) {
            // 初始化[合约代码]下拉框
            DBCache.GetProdCode(prod_code,"02",false,false);

            // 初始化[平仓类型]下拉框
            this.clear_stor_direct.Items.Clear();
            // The stored values "b" and "s" are what try_do_Click sends as cov_bs; the visible
            // text is only shown to the user.
            this.clear_stor_direct.AddItem("b", "延期平空仓");
            this.clear_stor_direct.AddItem("s", "延期平多仓");
        }

        // "退出"按钮
        private void exit_Click(object sender, EventArgs e) {
            Close();
        }

        // 检验
        private bool check() {
            // CommUtil.CheckNull is given the whole form and returns either null or a message; a
            // message is shown and stops the trial.
            string str = CommUtil.CheckNull(this);
            if (str != null) {
                CommUtil.ShowInfoMsg( str );
                return false;
            }
            return true;
        }

        // "试算"事件
        private void try_do_Click(object sender, EventArgs e) {            
			if (!check())
                return;
            // 组织报文
            m_reqT4071 = new ReqT4071();
            m_rspT4071 = new RspT4071();
            // oper_flag 1 is the only operation this form sends.
            m_reqT4071.oper_flag = 1;
            // The account number comes from the shared request header's user_id, not from a field
            // on this form.
            m_reqT4071.acct_no = Global.GReqHead.user_id;
            m_reqT4071.prod_code = this.prod_code.SelectedItemValue;
            // The quantity box allows up to 9 integer digits, so the largest value, 999999999,
            // still fits in an int.
            m_reqT4071.cov_amount = int.Parse(this.clear_stor_number.Text);
            m_reqT4071.cov_bs = this.clear_stor_direct.SelectedItemValue;
            // Thousands separators are removed and the price is sent as text, so "1,234.50" is
            // sent as "1234.50".
            m_reqT4071.cov_price = this.clear_stor_price.Text.Replace(",", "");

            // TransForQuery fills m_rspT4071 in place. If CheckRspCode rejects the reply, the
            // labels keep their previous contents.
            MsgUtil.TransForQuery(m_reqT4071, m_rspT4071);
            if (MsgUtil.CheckRspCode(m_rspT4071)) {
                // 平仓后余额
                this.lab_can_use_bal.Text = CommUtil.FormatFund(m_rspT4071.can_use_bal);
                // 平仓手续费
                this.lab_cov_exch_fare.Text = CommUtil.FormatFund(m_rspT4071.cov_exch_fare);
                // 平仓盈亏
                this.lab_cov_surplus.Text = CommUtil.FormatFund(m_rspT4071.cov_surplus);
                // 平仓后剩余数量
                this.lab_remain_long.Text = Convert.ToInt32(m_rspT4071.remain_long).ToString();
                // The remaining long and short amounts are converted to int before they are
                // displayed.
                this.lab_remain_short.Text = Convert.ToInt32(m_rspT4071.remain_short).ToString();
            }
        }

        // 将回车输入切换成Tab输入
        private void Entry_KeyDown(object sender, KeyEventArgs e) {
            // SendKeys sends Tab, so focus follows the tab order: contract, type, price, quantity,
            // then the trial and close buttons.
            if (e.KeyCode == Keys.Return ) {
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left panel of the split container holds the inputs and the right panel holds the
        /// results. The button strip is anchored to the bottom.
        /// </summary>
        private void InitializeComponent() {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.prod_code = new veldadex.control.ComboBoxChar();
            this.clear_stor_direct = new veldadex.control.ComboBoxChar();
            this.clear_stor_price = new veldadex.control.TextBoxNumber();
            this.clear_stor_number = new veldadex.control.TextBoxNumber();
            this.label_clear_stor_direct = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_number = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_price = new veldadex.control.query.LabelQueryImp();
            this.label_prod_code = new veldadex.control.query.LabelQueryImp();
            this.clear_stor_info = new veldadex.control.GroupBoxGold();
            this.lab_remain_short = new veldadex.control.query.LabelQueryImp();
            this.lab_remain_long = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lab_can_use_bal = new veldadex.control.query.LabelQueryImp();
            this.lab_cov_surplus = new veldadex.control.query.LabelQueryImp();
            this.lab_cov_exch_fare = new veldadex.control.query.LabelQueryImp();
            this.available_balance = new veldadex.control.query.LabelQueryImp();
            this.clear_stor_profit_loss = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_charge = new veldadex.control.query.LabelQueryImp();
            this.label_less_point_stor = new veldadex.control.query.LabelQueryImp();
            this.label_more_point_stor = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.exit = new veldadex.control.ButtonMenu();
            this.try_do = new veldadex.control.ButtonMenu();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.clear_stor_info.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Location = new System.Drawing.Point(11, 6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(758, 244);
            this.WorkGroupBox.TabIndex = 19;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 10);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGold1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.clear_stor_info);
            this.splitContainer1.Size = new System.Drawing.Size(749, 166);
            this.splitContainer1.SplitterDistance = 341;
            this.splitContainer1.TabIndex = 24;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.prod_code);
            this.groupBoxGold1.Controls.Add(this.clear_stor_direct);
            this.groupBoxGold1.Controls.Add(this.clear_stor_price);
            this.groupBoxGold1.Controls.Add(this.clear_stor_number);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_direct);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_number);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_price);
            this.groupBoxGold1.Controls.Add(this.label_prod_code);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(328, 154);
            this.groupBoxGold1.TabIndex = 21;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "平仓试算";
            // 
            // prod_code
            // 
            this.prod_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prod_code.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.prod_code.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.prod_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prod_code.FormattingEnabled = true;
            this.prod_code.IsNotNull = false;
            this.prod_code.IsNull = true;
            this.prod_code.Location = new System.Drawing.Point(94, 20);
            this.prod_code.Name = "prod_code";
            this.prod_code.SelectedItemValue = "";
            this.prod_code.Size = new System.Drawing.Size(217, 20);
            this.prod_code.TabIndex = 25;
            this.prod_code.TagLabel = "合约代码";
            this.prod_code.KeyDown += new KeyEventHandler(Entry_KeyDown);
            // 
            // clear_stor_direct
            // 
            this.clear_stor_direct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_stor_direct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.clear_stor_direct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.clear_stor_direct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clear_stor_direct.FormattingEnabled = true;
            this.clear_stor_direct.IsNotNull = false;
            this.clear_stor_direct.IsNull = true;
            this.clear_stor_direct.Location = new System.Drawing.Point(94, 48);
            this.clear_stor_direct.Name = "clear_stor_direct";
            this.clear_stor_direct.SelectedItemValue = "";
            this.clear_stor_direct.Size = new System.Drawing.Size(217, 20);
            this.clear_stor_direct.TabIndex = 26;
            this.clear_stor_direct.TagLabel = "平仓方向";
            this.clear_stor_direct.KeyDown += new KeyEventHandler(Entry_KeyDown);
            // 
            // clear_stor_price
            // 
            this.clear_stor_price.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_stor_price.IntDigit = 13;
            this.clear_stor_price.IsFloat = true;
            this.clear_stor_price.IsNotInNegative = false;
            this.clear_stor_price.IsNotNull = false;
            this.clear_stor_price.IsNull = true;
            this.clear_stor_price.IsPostCode = false;
            this.clear_stor_price.IsTelephone = false;
            this.clear_stor_price.Location = new System.Drawing.Point(94, 77);
            this.clear_stor_price.MaxLength = 16;
            this.clear_stor_price.Name = "clear_stor_price";
            this.clear_stor_price.Size = new System.Drawing.Size(218, 21);
            this.clear_stor_price.TabIndex = 27;
            this.clear_stor_price.TagLabel = "平仓价格";
            this.clear_stor_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clear_stor_price.KeyDown += new KeyEventHandler(Entry_KeyDown);
            // 
            // clear_stor_number
            // 
            this.clear_stor_number.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_stor_number.IntDigit = 9;
            this.clear_stor_number.IsFloat = false;
            this.clear_stor_number.IsNotInNegative = false;
            this.clear_stor_number.IsNotNull = false;
            this.clear_stor_number.IsNull = true;
            this.clear_stor_number.IsPostCode = false;
            this.clear_stor_number.IsTelephone = false;
            this.clear_stor_number.Location = new System.Drawing.Point(94, 107);
            this.clear_stor_number.MaxLength = 0;
            this.clear_stor_number.Name = "clear_stor_number";
            this.clear_stor_number.Size = new System.Drawing.Size(218, 21);
            this.clear_stor_number.TabIndex = 28;
            this.clear_stor_number.TagLabel = "平仓数量";
            this.clear_stor_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clear_stor_number.KeyDown += new KeyEventHandler(Entry_KeyDown);
            // 
            // label_clear_stor_direct
            // 
            this.label_clear_stor_direct.AutoSize = true;
            this.label_clear_stor_direct.ControlValue = "平仓类型：";
            this.label_clear_stor_direct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_direct.Location = new System.Drawing.Point(18, 54);
            this.label_clear_stor_direct.Name = "label_clear_stor_direct";
            this.label_clear_stor_direct.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_direct.TabIndex = 23;
            this.label_clear_stor_direct.Text = "平仓类型：";
            this.label_clear_stor_direct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_number
            // 
            this.label_clear_stor_number.AutoSize = true;
            this.label_clear_stor_number.ControlValue = "平仓数量：";
            this.label_clear_stor_number.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_number.Location = new System.Drawing.Point(19, 114);
            this.label_clear_stor_number.Name = "label_clear_stor_number";
            this.label_clear_stor_number.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_number.TabIndex = 21;
            this.label_clear_stor_number.Text = "平仓数量：";
            this.label_clear_stor_number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_price
            // 
            this.label_clear_stor_price.AutoSize = true;
            this.label_clear_stor_price.ControlValue = "平仓价格：";
            this.label_clear_stor_price.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_price.Location = new System.Drawing.Point(19, 85);
            this.label_clear_stor_price.Name = "label_clear_stor_price";
            this.label_clear_stor_price.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_price.TabIndex = 19;
            this.label_clear_stor_price.Text = "平仓价格：";
            this.label_clear_stor_price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_prod_code
            // 
            this.label_prod_code.AutoSize = true;
            this.label_prod_code.ControlValue = "合约代码：";
            this.label_prod_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_prod_code.Location = new System.Drawing.Point(18, 27);
            this.label_prod_code.Name = "label_prod_code";
            this.label_prod_code.Size = new System.Drawing.Size(65, 12);
            this.label_prod_code.TabIndex = 18;
            this.label_prod_code.Text = "合约代码：";
            this.label_prod_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clear_stor_info
            // 
            this.clear_stor_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_stor_info.Controls.Add(this.lab_remain_short);
            this.clear_stor_info.Controls.Add(this.lab_remain_long);
            this.clear_stor_info.Controls.Add(this.labelQueryImp3);
            this.clear_stor_info.Controls.Add(this.labelQueryImp4);
            this.clear_stor_info.Controls.Add(this.lab_can_use_bal);
            this.clear_stor_info.Controls.Add(this.lab_cov_surplus);
            this.clear_stor_info.Controls.Add(this.lab_cov_exch_fare);
            this.clear_stor_info.Controls.Add(this.available_balance);
            this.clear_stor_info.Controls.Add(this.clear_stor_profit_loss);
            this.clear_stor_info.Controls.Add(this.label_clear_stor_charge);
            this.clear_stor_info.Controls.Add(this.label_less_point_stor);
            this.clear_stor_info.Controls.Add(this.label_more_point_stor);
            this.clear_stor_info.Location = new System.Drawing.Point(3, 5);
            this.clear_stor_info.Name = "clear_stor_info";
            this.clear_stor_info.Size = new System.Drawing.Size(394, 154);
            this.clear_stor_info.TabIndex = 22;
            this.clear_stor_info.TabStop = false;
            this.clear_stor_info.Text = "试算结果";
            // 
            // lab_remain_short
            // 
            this.lab_remain_short.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_remain_short.AutoSize = true;
            this.lab_remain_short.ControlValue = "可用余额";
            this.lab_remain_short.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_remain_short.Location = new System.Drawing.Point(130, 113);
            this.lab_remain_short.Name = "lab_remain_short";
            this.lab_remain_short.Size = new System.Drawing.Size(53, 12);
            this.lab_remain_short.TabIndex = 21;
            this.lab_remain_short.Text = "可用余额";
            this.lab_remain_short.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_remain_long
            // 
            this.lab_remain_long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_remain_long.AutoSize = true;
            this.lab_remain_long.ControlValue = "平仓盈亏";
            this.lab_remain_long.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_remain_long.Location = new System.Drawing.Point(130, 93);
            this.lab_remain_long.Name = "lab_remain_long";
            this.lab_remain_long.Size = new System.Drawing.Size(53, 12);
            this.lab_remain_long.TabIndex = 22;
            this.lab_remain_long.Text = "平仓盈亏";
            this.lab_remain_long.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "空仓剩余数量：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(17, 113);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 20;
            this.labelQueryImp3.Text = "空仓剩余数量：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "多仓剩余数量：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(17, 93);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp4.TabIndex = 19;
            this.labelQueryImp4.Text = "多仓剩余数量：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_can_use_bal
            // 
            this.lab_can_use_bal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_can_use_bal.AutoSize = true;
            this.lab_can_use_bal.ControlValue = "可用余额";
            this.lab_can_use_bal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use_bal.Location = new System.Drawing.Point(130, 74);
            this.lab_can_use_bal.Name = "lab_can_use_bal";
            this.lab_can_use_bal.Size = new System.Drawing.Size(53, 12);
            this.lab_can_use_bal.TabIndex = 18;
            this.lab_can_use_bal.Text = "可用余额";
            this.lab_can_use_bal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_cov_surplus
            // 
            this.lab_cov_surplus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cov_surplus.AutoSize = true;
            this.lab_cov_surplus.ControlValue = "平仓盈亏";
            this.lab_cov_surplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_cov_surplus.Location = new System.Drawing.Point(130, 54);
            this.lab_cov_surplus.Name = "lab_cov_surplus";
            this.lab_cov_surplus.Size = new System.Drawing.Size(53, 12);
            this.lab_cov_surplus.TabIndex = 18;
            this.lab_cov_surplus.Text = "平仓盈亏";
            this.lab_cov_surplus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_cov_exch_fare
            // 
            this.lab_cov_exch_fare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cov_exch_fare.AutoSize = true;
            this.lab_cov_exch_fare.ControlValue = "平仓手续费";
            this.lab_cov_exch_fare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_cov_exch_fare.Location = new System.Drawing.Point(130, 32);
            this.lab_cov_exch_fare.Name = "lab_cov_exch_fare";
            this.lab_cov_exch_fare.Size = new System.Drawing.Size(65, 12);
            this.lab_cov_exch_fare.TabIndex = 18;
            this.lab_cov_exch_fare.Text = "平仓手续费";
            this.lab_cov_exch_fare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // available_balance
            // 
            this.available_balance.AutoSize = true;
            this.available_balance.ControlValue = "平仓后可用金额：";
            this.available_balance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.available_balance.Location = new System.Drawing.Point(5, 74);
            this.available_balance.Name = "available_balance";
            this.available_balance.Size = new System.Drawing.Size(101, 12);
            this.available_balance.TabIndex = 17;
            this.available_balance.Text = "平仓后可用金额：";
            this.available_balance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clear_stor_profit_loss
            // 
            this.clear_stor_profit_loss.AutoSize = true;
            this.clear_stor_profit_loss.ControlValue = "平仓盈亏：";
            this.clear_stor_profit_loss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clear_stor_profit_loss.Location = new System.Drawing.Point(41, 54);
            this.clear_stor_profit_loss.Name = "clear_stor_profit_loss";
            this.clear_stor_profit_loss.Size = new System.Drawing.Size(65, 12);
            this.clear_stor_profit_loss.TabIndex = 16;
            this.clear_stor_profit_loss.Text = "平仓盈亏：";
            this.clear_stor_profit_loss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_charge
            // 
            this.label_clear_stor_charge.AutoSize = true;
            this.label_clear_stor_charge.ControlValue = "平仓手续费：";
            this.label_clear_stor_charge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_charge.Location = new System.Drawing.Point(29, 32);
            this.label_clear_stor_charge.Name = "label_clear_stor_charge";
            this.label_clear_stor_charge.Size = new System.Drawing.Size(77, 12);
            this.label_clear_stor_charge.TabIndex = 15;
            this.label_clear_stor_charge.Text = "平仓手续费：";
            this.label_clear_stor_charge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_less_point_stor
            // 
            this.label_less_point_stor.AutoSize = true;
            this.label_less_point_stor.ControlValue = "空头持仓：";
            this.label_less_point_stor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_less_point_stor.Location = new System.Drawing.Point(264, -26);
            this.label_less_point_stor.Name = "label_less_point_stor";
            this.label_less_point_stor.Size = new System.Drawing.Size(65, 12);
            this.label_less_point_stor.TabIndex = 14;
            this.label_less_point_stor.Text = "空头持仓：";
            this.label_less_point_stor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_more_point_stor
            // 
            this.label_more_point_stor.AutoSize = true;
            this.label_more_point_stor.ControlValue = "多头持仓：";
            this.label_more_point_stor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_more_point_stor.Location = new System.Drawing.Point(49, -23);
            this.label_more_point_stor.Name = "label_more_point_stor";
            this.label_more_point_stor.Size = new System.Drawing.Size(65, 12);
            this.label_more_point_stor.TabIndex = 13;
            this.label_more_point_stor.Text = "多头持仓：";
            this.label_more_point_stor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.exit);
            this.groupBoxGold2.Controls.Add(this.try_do);
            this.groupBoxGold2.Location = new System.Drawing.Point(11, 179);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(735, 57);
            this.groupBoxGold2.TabIndex = 23;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作";
            // 
            // exit
            // 
            this.exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exit.Location = new System.Drawing.Point(649, 20);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(75, 23);
            this.exit.TabIndex = 30;
            this.exit.Text = "关闭(&C)";
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new EventHandler(exit_Click);
            // 
            // try_do
            // 
            this.try_do.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.try_do.Location = new System.Drawing.Point(567, 20);
            this.try_do.Name = "try_do";
            this.try_do.Size = new System.Drawing.Size(75, 23);
            this.try_do.TabIndex = 29;
            this.try_do.Text = "试算(&T)";
            this.try_do.UseVisualStyleBackColor = true;
            this.try_do.Click += new EventHandler(try_do_Click);
            // 
            // FrmCovTry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 260);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCovTry";
            this.Text = "平仓试算";
            this.Shown += new EventHandler(this.FrmCovTry_Shown);
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.clear_stor_info.ResumeLayout(false);
            this.clear_stor_info.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
