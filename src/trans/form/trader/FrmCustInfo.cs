/*
 * Shows one RspT1020 reply in a popup as a two-column grid of Chinese field labels and their
 * values. The caller creates the form and calls one of the Disp methods, which sets the window
 * title and appends one row per field through AddRowData. Each Disp call only appends, so a second
 * call on the same form adds its rows below the first. The close button is the only handler wired
 * up and simply closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.trans.form.trader {
    public class FrmCustInfo : PopupForm {
        private GroupBoxGold WordGroupBox;
        private GroupBoxGold groupBoxGold1;
        private GroupBox groupBox1;
        private ButtonGold btnExit;
        private DataGridViewGold dgvCustInfo;
        private DataGridViewTextBoxColumn FieldName;
        private DataGridViewTextBoxColumn FieldValue;
        private ArrayListMsg m_almFieldName = new ArrayListMsg();
        private ArrayListMsg m_almFieldText = new ArrayListMsg();
        private IContainer components = null;

        public FrmCustInfo() {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to btnExit.Click in InitializeComponent; the button caption gives it the Alt+E
        /// shortcut.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Reads the fund (f_ and r_) fields of the reply, adds one derived row first, then formats
        /// every money value with QueryFormat.FmtMoney.
        /// </summary>
        public void DispFundInfo(RspT1020 v_FundRspT1020) {
            this.Text = "资金信息";
            // double.Parse throws if either field is null or not numeric, so the form is left with
            // no rows added.
            double surplus = double.Parse(v_FundRspT1020.r_surplus);
            double can_use_bal = double.Parse(v_FundRspT1020.f_can_use_bal);
            // Only a loss lowers the usable amount: with can_use_bal 1000 and surplus -200 the
            // derived row shows 800, while a surplus of +150 leaves it at 1000.
            double fund = can_use_bal;
            if (surplus < 0) {
                fund = can_use_bal + surplus;
            }
            AddRowData("浮动盈亏", QueryFormat.FmtMoney(surplus.ToString()));
            AddRowData("盈亏后可用", QueryFormat.FmtMoney(fund.ToString()));
            AddRowData("当前余额", QueryFormat.FmtMoney(v_FundRspT1020.f_curr_bal));
            AddRowData("可用金额", QueryFormat.FmtMoney(v_FundRspT1020.f_can_use_bal));
            AddRowData("可提金额", QueryFormat.FmtMoney(v_FundRspT1020.f_can_get_bal));
            AddRowData("当日入金", QueryFormat.FmtMoney(v_FundRspT1020.f_in_bal));
            AddRowData("当日出金", QueryFormat.FmtMoney(v_FundRspT1020.f_out_bal));
            AddRowData("买入金额", QueryFormat.FmtMoney(v_FundRspT1020.f_buy_bal));
            AddRowData("卖出金额", QueryFormat.FmtMoney(v_FundRspT1020.f_sell_bal));
            AddRowData("交易冻结资金", QueryFormat.FmtMoney(v_FundRspT1020.f_exch_froz_bal));
            AddRowData("持仓保证金", QueryFormat.FmtMoney(v_FundRspT1020.f_posi_margin));
            AddRowData("开户保证金", QueryFormat.FmtMoney(v_FundRspT1020.f_base_margin));
            AddRowData("提货保证金", QueryFormat.FmtMoney(v_FundRspT1020.f_take_margin));
            AddRowData("仓储费保证金", QueryFormat.FmtMoney(v_FundRspT1020.f_stor_margin));
            AddRowData("铂金冻结资金", QueryFormat.FmtMoney(v_FundRspT1020.f_pt_reserve));
            AddRowData("白银货款资金", QueryFormat.FmtMoney(v_FundRspT1020.f_ag_margin));
            AddRowData("远期浮亏冻结", QueryFormat.FmtMoney(v_FundRspT1020.f_forward_froz));
            AddRowData("交易费用", QueryFormat.FmtMoney(v_FundRspT1020.f_exch_fare));
        }

        /// <summary>
        /// Shows the storage (s_) fields; the variety id is turned into a name through DBCache, and
        /// the amounts are shown without money formatting.
        /// </summary>
        public void DispStorInfo(RspT1020 v_StorRspT1020) {
            this.Text = "库存详细信息";
            AddRowData("品种名称", DBCache.GetVariety(v_StorRspT1020.s_variety_id));
            AddRowData("当前库存", v_StorRspT1020.s_curr_amt.ToString());
            AddRowData("可用库存", v_StorRspT1020.s_can_use_amt.ToString());
            AddRowData("可提库存", v_StorRspT1020.s_can_get_amt.ToString());
            AddRowData("当日入库", v_StorRspT1020.s_day_deposit.ToString());
            AddRowData("当日出库", v_StorRspT1020.s_day_draw.ToString());
            AddRowData("成交买入", v_StorRspT1020.s_real_buy_amt.ToString());
            AddRowData("成交卖出", v_StorRspT1020.s_real_sell_amt.ToString());
            AddRowData("报单冻结", v_StorRspT1020.s_entr_sell_amt.ToString());
            AddRowData("提货冻结", v_StorRspT1020.s_app_froz_amt.ToString());
        }

        /// <summary>
        /// 添加远期持仓信息
        /// </summary>
        /// <param name="v_ForwardPosiRspT1020">返回远期持仓信息</param>
        public void DispForwardPosiInfo(RspT1020 v_ForwardPosiRspT1020) {
            // Uses only the t5_ fields of the reply and shows each value exactly as received.
            this.Text = "远期持仓信息";
            AddRowData("合约代码", v_ForwardPosiRspT1020.t5_prod_code);
            AddRowData("当前多仓", v_ForwardPosiRspT1020.t5_long_amt);
            AddRowData("当前空仓", v_ForwardPosiRspT1020.t5_short_amt);
            AddRowData("可用多仓", v_ForwardPosiRspT1020.t5_can_use_long);
            AddRowData("可用空仓", v_ForwardPosiRspT1020.t5_can_use_short);
            AddRowData("当日开多仓", v_ForwardPosiRspT1020.t5_day_open_long);
            AddRowData("当日开空仓", v_ForwardPosiRspT1020.t5_day_open_short);
        }

        /// <summary>
        /// 添加延期持仓信息
        /// </summary>
        /// <param name="v_DeferPosiRspT1020">返回延期持仓信息</param>
        public void DispDeferPosiInfo(RspT1020 v_DeferPosiRspT1020) {
            // Uses only the td_ fields, covering open, closing and delivery quantities for each
            // side plus their frozen amounts.
            this.Text = "延期持仓信息";
            AddRowData("合约代码", v_DeferPosiRspT1020.td_prod_code);
            AddRowData("当前多仓", v_DeferPosiRspT1020.td_long_amt);
            AddRowData("当前空仓", v_DeferPosiRspT1020.td_short_amt);
            AddRowData("可用多仓", v_DeferPosiRspT1020.td_can_use_long);
            AddRowData("可用空仓", v_DeferPosiRspT1020.td_can_use_short);
            AddRowData("当日开多仓", v_DeferPosiRspT1020.td_day_open_long);
            AddRowData("当日开空仓", v_DeferPosiRspT1020.td_day_open_short);
            AddRowData("当日平多仓", v_DeferPosiRspT1020.td_day_cov_long);
            AddRowData("当日平空仓", v_DeferPosiRspT1020.td_day_cov_short);
            AddRowData("当日交割多仓", v_DeferPosiRspT1020.td_day_deli_long);
            AddRowData("当日交割空仓", v_DeferPosiRspT1020.td_day_deli_short);
            AddRowData("当日平多仓冻结", v_DeferPosiRspT1020.td_day_cov_long_froz);
            AddRowData("当日平空仓冻结", v_DeferPosiRspT1020.td_day_cov_short_froz);
            AddRowData("当日交割多仓冻结", v_DeferPosiRspT1020.td_day_deli_long_forz);
            AddRowData("当日交割空仓冻结", v_DeferPosiRspT1020.td_day_deli_short_forz);
        }

        public void SetColumns() {
        }

        /// <summary>
        /// Adds one label/value pair as a new grid row; all Disp methods depend on it.
        /// </summary>
        public void AddRowData(string id, string value) {
            // Rows.Add() returns the index of the row it creates, which is used to fetch that row.
            // Because AllowUserToAddRows is false, the grid has no blank placeholder row.
            DataGridViewRow row = dgvCustInfo.Rows[dgvCustInfo.Rows.Add()];
            // Cell 0 is the FieldName column and cell 1 is FieldValue, following the order given
            // to Columns.AddRange.
            row.Cells[0].Value = id;
            row.Cells[1].Value = value;
            // Called after each append, so it also runs on the row just added.
            dgvCustInfo.SetInvRowBackColor();
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check keeps this from
        /// throwing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid and the outer boxes are anchored on all sides so they grow
        /// with the form, and the button box is anchored to the bottom. Both columns fill the width
        /// by weight and cannot be sorted, so rows keep the order in which they were added.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.WordGroupBox = new GroupBoxGold();
            this.groupBox1 = new GroupBox();
            this.dgvCustInfo = new DataGridViewGold();
            this.FieldName = new DataGridViewTextBoxColumn();
            this.FieldValue = new DataGridViewTextBoxColumn();
            this.groupBoxGold1 = new GroupBoxGold();
            this.btnExit = new ButtonGold();
            this.WordGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvCustInfo)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WordGroupBox
            // 
            this.WordGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WordGroupBox.Controls.Add(this.groupBox1);
            this.WordGroupBox.Controls.Add(this.groupBoxGold1);
            this.WordGroupBox.Location = new Point(12, 8);
            this.WordGroupBox.Name = "WordGroupBox";
            this.WordGroupBox.Size = new Size(358, 501);
            this.WordGroupBox.TabIndex = 2;
            this.WordGroupBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dgvCustInfo);
            this.groupBox1.Location = new Point(6, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(346, 436);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // dgvCustInfo
            // 
            this.dgvCustInfo.AllowUserToAddRows = false;
            this.dgvCustInfo.AllowUserToDeleteRows = false;
            this.dgvCustInfo.AllowUserToResizeRows = false;
            this.dgvCustInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCustInfo.AutoSaveConfig = true;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvCustInfo.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvCustInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustInfo.Columns.AddRange(new DataGridViewColumn[] {
                this.FieldName,
                this.FieldValue});
            this.dgvCustInfo.ConfigName = "";
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvCustInfo.DefaultCellStyle = cellStyle;
            this.dgvCustInfo.IsDispInvRowColor = true;
            this.dgvCustInfo.IsViewRowNum = true;
            this.dgvCustInfo.Location = new Point(14, 15);
            this.dgvCustInfo.Name = "dgvCustInfo";
            this.dgvCustInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.BackColor = Color.White;
            rowsStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowsStyle.ForeColor = Color.Black;
            this.dgvCustInfo.RowsDefaultCellStyle = rowsStyle;
            this.dgvCustInfo.RowTemplate.Height = 23;
            this.dgvCustInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustInfo.Size = new Size(318, 409);
            this.dgvCustInfo.StartRowNum = 0;
            this.dgvCustInfo.TabIndex = 0;
            // 
            // FieldName
            // 
            this.FieldName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FieldName.FillWeight = 106.9036F;
            this.FieldName.HeaderText = "名称";
            this.FieldName.Name = "FieldName";
            this.FieldName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // FieldValue
            // 
            this.FieldValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FieldValue.FillWeight = 73.09644F;
            this.FieldValue.HeaderText = "数值";
            this.FieldValue.Name = "FieldValue";
            this.FieldValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold1.Controls.Add(this.btnExit);
            this.groupBoxGold1.Location = new Point(6, 445);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(346, 47);
            this.groupBoxGold1.TabIndex = 3;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.Location = new Point(257, 18);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "关闭(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // FrmCustInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(383, 521);
            this.Controls.Add(this.WordGroupBox);
            this.Name = "FrmCustInfo";
            this.WordGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvCustInfo)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
