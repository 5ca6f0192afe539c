/*
 * A form that shows the logged-in user's current balance and queries that user's fund transaction
 * records by date range and business type. ShowForm must run before any query, because it builds
 * the grid columns and fills the type list before showing the form. The Refresh and Query buttons
 * each build a new ReqT3999 and RspT3999 pair with oper_flag 1 or 2. They send the request through
 * MsgUtil.TransForNormal. Only when MsgUtil.CheckRspCode accepts the response do they write the
 * balance label or load the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;	
using veldadex.trans.form;

namespace veldadex.trans.form.fund
{
	public class FrmInventedCard : NormalBaseForm
	{
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.DataGridViewGold dgvResult;
		/// <summary>
		/// Despite its name, this is a group box holding the query-condition controls: both date
		/// pickers, the type combo, and the query and close buttons.
		/// </summary>
		private veldadex.control.GroupBoxGold btnClose;
		private veldadex.control.ComboBoxChar trans_type;
		private veldadex.control.DateTimePickerGold dtStart;
		private veldadex.control.query.LabelQueryImp labelQryImp2;
		private veldadex.control.query.LabelQueryImp labelQryImp1;
		private veldadex.control.ButtonGold btnQuery;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.query.LabelQueryImp labelQryImp3;
		private veldadex.control.DateTimePickerGold dtEnd;
		private veldadex.control.query.LabelQueryImp labelQryImp4;
		private veldadex.control.ButtonGold btnRefresh;
		private veldadex.control.query.LabelQueryImp lbBalance;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.lbBalance = new veldadex.control.query.LabelQueryImp();
			this.btnRefresh = new veldadex.control.ButtonGold();
			this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
			this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
			this.dgvResult = new veldadex.control.DataGridViewGold();
			this.btnClose = new veldadex.control.GroupBoxGold();
			this.dtEnd = new veldadex.control.DateTimePickerGold();
			this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnQuery = new veldadex.control.ButtonGold();
			this.trans_type = new veldadex.control.ComboBoxChar();
			this.dtStart = new veldadex.control.DateTimePickerGold();
			this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
			this.WorkGroupBox.SuspendLayout();
			this.groupBoxGold3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
			this.btnClose.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.lbBalance);
			this.WorkGroupBox.Controls.Add(this.btnRefresh);
			this.WorkGroupBox.Controls.Add(this.labelQryImp3);
			this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
			this.WorkGroupBox.Controls.Add(this.btnClose);
			this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(656, 469);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// lbBalance
			// 
			this.lbBalance.AutoSize = true;
			this.lbBalance.ControlValue = "-";
			this.lbBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbBalance.Location = new System.Drawing.Point(98, 17);
			this.lbBalance.Name = "lbBalance";
			this.lbBalance.Size = new System.Drawing.Size(11, 12);
			this.lbBalance.TabIndex = 13;
			this.lbBalance.Text = "-";
			this.lbBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefresh.Location = new System.Drawing.Point(572, 17);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 12;
			this.btnRefresh.Text = "刷新(&R)";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// labelQryImp3
			// 
			this.labelQryImp3.AutoSize = true;
			this.labelQryImp3.ControlValue = "当前余额：";
			this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp3.Location = new System.Drawing.Point(27, 17);
			this.labelQryImp3.Name = "labelQryImp3";
			this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp3.TabIndex = 3;
			this.labelQryImp3.Text = "当前余额：";
			this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxGold3
			// 
			this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold3.Controls.Add(this.dgvResult);
			this.groupBoxGold3.Location = new System.Drawing.Point(6, 149);
			this.groupBoxGold3.Name = "groupBoxGold3";
			this.groupBoxGold3.Size = new System.Drawing.Size(644, 314);
			this.groupBoxGold3.TabIndex = 2;
			this.groupBoxGold3.TabStop = false;
			this.groupBoxGold3.Text = "交易记录";
			// 
			// dgvResult
			// 
			this.dgvResult.AllowUserToAddRows = false;
			this.dgvResult.AllowUserToDeleteRows = false;
			this.dgvResult.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvResult.AutoSaveConfig = true;
			this.dgvResult.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvResult.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvResult.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvResult.ExcelTableName = "数据列表";
			this.dgvResult.IsDispInvRowColor = true;
			this.dgvResult.IsViewRowNum = true;
			this.dgvResult.LeaveChecked = true;
			this.dgvResult.Location = new System.Drawing.Point(3, 17);
			this.dgvResult.Name = "dgvResult";
			this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvResult.RowTemplate.Height = 23;
			this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvResult.Size = new System.Drawing.Size(638, 294);
			this.dgvResult.StartRowNum = 0;
			this.dgvResult.TabIndex = 0;
			this.dgvResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellContentClick);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Controls.Add(this.dtEnd);
			this.btnClose.Controls.Add(this.labelQryImp4);
			this.btnClose.Controls.Add(this.btnCancel);
			this.btnClose.Controls.Add(this.btnQuery);
			this.btnClose.Controls.Add(this.trans_type);
			this.btnClose.Controls.Add(this.dtStart);
			this.btnClose.Controls.Add(this.labelQryImp2);
			this.btnClose.Controls.Add(this.labelQryImp1);
			this.btnClose.Location = new System.Drawing.Point(6, 50);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(644, 93);
			this.btnClose.TabIndex = 1;
			this.btnClose.TabStop = false;
			this.btnClose.Text = "查询条件";
			// 
			// dtEnd
			// 
			this.dtEnd.Location = new System.Drawing.Point(426, 23);
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.Size = new System.Drawing.Size(162, 21);
			this.dtEnd.TabIndex = 7;
			// 
			// labelQryImp4
			// 
			this.labelQryImp4.AutoSize = true;
			this.labelQryImp4.ControlValue = "结束日期：";
			this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp4.Location = new System.Drawing.Point(355, 27);
			this.labelQryImp4.Name = "labelQryImp4";
			this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp4.TabIndex = 6;
			this.labelQryImp4.Text = "结束日期：";
			this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(564, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnQuery
			// 
			this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQuery.Location = new System.Drawing.Point(483, 64);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 23);
			this.btnQuery.TabIndex = 4;
			this.btnQuery.Text = "查询(&Q)";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// trans_type
			// 
			this.trans_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.trans_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.trans_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.trans_type.FormattingEnabled = true;
			this.trans_type.IsNotNull = false;
			this.trans_type.IsNull = false;
			this.trans_type.Location = new System.Drawing.Point(92, 51);
			this.trans_type.Name = "trans_type";
			this.trans_type.SelectedItemValue = "";
			this.trans_type.Size = new System.Drawing.Size(162, 22);
			this.trans_type.TabIndex = 3;
			this.trans_type.TagLabel = "";
			// 
			// dtStart
			// 
			this.dtStart.Location = new System.Drawing.Point(92, 23);
			this.dtStart.Name = "dtStart";
			this.dtStart.Size = new System.Drawing.Size(162, 21);
			this.dtStart.TabIndex = 2;
			// 
			// labelQryImp2
			// 
			this.labelQryImp2.AutoSize = true;
			this.labelQryImp2.ControlValue = "开始日期：";
			this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp2.Location = new System.Drawing.Point(21, 27);
			this.labelQryImp2.Name = "labelQryImp2";
			this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp2.TabIndex = 1;
			this.labelQryImp2.Text = "开始日期：";
			this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp1
			// 
			this.labelQryImp1.AutoSize = true;
			this.labelQryImp1.ControlValue = "业务类型：";
			this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp1.Location = new System.Drawing.Point(21, 54);
			this.labelQryImp1.Name = "labelQryImp1";
			this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp1.TabIndex = 0;
			this.labelQryImp1.Text = "业务类型：";
			this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmInventedCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(680, 493);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmInventedCard";
			this.Text = "FrmInventedCard";
			this.WorkGroupBox.ResumeLayout(false);
			this.WorkGroupBox.PerformLayout();
			this.groupBoxGold3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
			this.btnClose.ResumeLayout(false);
			this.btnClose.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Both fields are replaced on every Refresh or Query click, so they hold only the latest
		/// exchange.
		/// </summary>
		protected veldadex.trans.msg.req.ReqT3999 m_reqT3999 = new veldadex.trans.msg.req.ReqT3999();
		protected veldadex.trans.msg.rsp.RspT3999 m_rspT3999 = new veldadex.trans.msg.rsp.RspT3999();
		
		/// <summary>
		/// These three comma lists are parallel, and the i-th entry of each describes one column.
		/// For example, the sixth entry is occur_capital, with header 发生金额 and width 80. Adding or
		/// removing a column means editing all three lists.
		/// </summary>
		private string sColumnText = "银行日期,银行流水号,客户编码,银行账号,业务类型,发生金额,是否已入帐,备注,交易日期,交易流水号";
		private string sColumnName = "bank_date,bank_serial_no,acct_no,account_no,trans_type,occur_capital,is_accounted,memo,exch_date,exch_serial_no";
		private string sColumnWidth = "80,90,80,80,80,80,110,80,80,100";
        private string sColumnAlignRight = "occur_capital";
		/// <summary>
		/// The column passed to AddData for date formatting through CommUtil.FormatDateTime.
		/// bank_date is formatted separately in the query loop.
		/// </summary>
		private string sColumnDate = "exch_date";
		private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg();
		private veldadex.trans.msg.ArrayListMsg almColumnDate = new veldadex.trans.msg.ArrayListMsg();

		public FrmInventedCard()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		public void ShowForm(string m_sParam)
		{
			almColumnName = new veldadex.trans.msg.ArrayListMsg(sColumnName.Replace(',',Constant.SEPARATOR_RECORD[0]));
			veldadex.trans.msg.ArrayListMsg almColumnText = new veldadex.trans.msg.ArrayListMsg(sColumnText.Replace(',',Constant.SEPARATOR_RECORD[0]));
			veldadex.trans.msg.ArrayListMsg almColumnWidth = new veldadex.trans.msg.ArrayListMsg(sColumnWidth.Replace(',',Constant.SEPARATOR_RECORD[0]));
			// almColumnName is kept in a field because btnQuery_Click passes it to AddData again
			// to place response fields into these columns.
			dgvResult.AddColumn(almColumnName,almColumnText);
			dgvResult.SetColumnWidth(almColumnName,almColumnWidth);
            // Looking up the column by name works only after AddColumn has created it.
            dgvResult.Columns["occur_capital"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			almColumnDate = new veldadex.trans.msg.ArrayListMsg(sColumnDate);
			//
			// 业务类型
			//
			trans_type.Items.Clear();
			// The empty first entry sends an empty trans_type with the query.
			trans_type.AddItem("","");
			trans_type.AddItem("0","出金");
			trans_type.AddItem("1","入金");
			trans_type.AddItem("4","折现");
			trans_type.AddItem("5","比赛前转账");		

			base.Show();
		}
		
		/// <summary>
		/// Uses the same codes as the combo list. Any other code returns an empty string, which
		/// blanks the grid cell.
		/// </summary>
		private string GetTransTypeName(string v_sTransTypeValue)
		{
			string sReturn = "";
			if(v_sTransTypeValue == "0") sReturn = "出金";
			if(v_sTransTypeValue == "1") sReturn = "入金";
			if(v_sTransTypeValue == "4") sReturn = "折现";
			if(v_sTransTypeValue == "5") sReturn = "比赛前转账";
			return sReturn;
		}
		
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			m_reqT3999 = new ReqT3999();
			m_rspT3999 = new RspT3999();
			m_reqT3999.oper_flag = 1;
			m_reqT3999.acct_no = Global.GReqHead.user_id;
			// The label is cleared first, so a rejected response leaves it empty rather than
			// showing an old balance.
			lbBalance.Text = "";
			MsgUtil.TransForNormal(this.m_reqT3999,this.m_rspT3999);
			if(MsgUtil.CheckRspCode(m_rspT3999))
			{
				lbBalance.Text = CommUtil.FormatFund(m_rspT3999.balance);
			}
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			m_reqT3999 = new ReqT3999();
			m_rspT3999 = new RspT3999();
			m_reqT3999.oper_flag = 2;
			m_reqT3999.acct_no = Global.GReqHead.user_id;
			// Both dates go out as eight digits, year then month then day, with the time of day
			// dropped.
			m_reqT3999.start_date = dtStart.Value.ToString("yyyyMMdd");
			m_reqT3999.end_date = dtEnd.Value.ToString("yyyyMMdd");
			m_reqT3999.trans_type = trans_type.SelectedItemValue;
			MsgUtil.TransForNormal(this.m_reqT3999,this.m_rspT3999);
			// Rows are cleared before the response check, so a failed query leaves the grid empty.
			dgvResult.Rows.Clear();
			if(MsgUtil.CheckRspCode(m_rspT3999))
			{
				dgvResult.AddData(almColumnName,m_rspT3999.alm_flow,almColumnDate,"veldadex.comm.CommUtil","FormatDateTime");
				// Rewrites raw response values into display text, row by row. An is_accounted
				// value other than 0 or 1 is left as received.
				for(int i=0; i<dgvResult.Rows.Count; i++)
				{
					dgvResult.Rows[i].Cells["bank_date"].Value = CommUtil.FormatDateTime(dgvResult.Rows[i].Cells["bank_date"].Value.ToString().Trim());
					dgvResult.Rows[i].Cells["occur_capital"].Value = CommUtil.FormatFund(dgvResult.Rows[i].Cells["occur_capital"].Value.ToString().Trim());
					string sTransType = dgvResult.Rows[i].Cells["trans_type"].Value.ToString().Trim();
					dgvResult.Rows[i].Cells["trans_type"].Value = GetTransTypeName(sTransType);
					string sIsAccounted = dgvResult.Rows[i].Cells["is_accounted"].Value.ToString().Trim();
					if(sIsAccounted == "0") dgvResult.Rows[i].Cells["is_accounted"].Value = "未入账";
					else if(sIsAccounted == "1") dgvResult.Rows[i].Cells["is_accounted"].Value = "已入账";
				}
			}
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void dgvResult_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}
	}
}
