using veldadex.control;
using veldadex.control.query;

namespace veldadex.trans.form.trader
{
    partial class FrmTradeFailureManage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbSearchResult = new veldadex.control.GroupBoxGold();
            this.dgvSearchResult = new veldadex.control.DataGridViewGold();
            this.button_exit = new veldadex.control.ButtonGold();
            this.button_chedan = new veldadex.control.ButtonGold();
            this.button_search = new veldadex.control.ButtonGold();
            this.searchInfo = new veldadex.control.GroupBoxGold();
            this.end_date = new veldadex.control.DateTimePickerGold();
            this.label_end_date = new veldadex.control.query.LabelQueryImp();
            this.begin_date = new veldadex.control.DateTimePickerGold();
            this.label_begin_date = new veldadex.control.query.LabelQueryImp();
            this.branch_id = new veldadex.control.ComboBoxChar();
            this.label_fund_no = new veldadex.control.query.LabelQueryImp();
            this.cust_no = new veldadex.control.TextBoxChar();
            this.label_cust_no = new veldadex.control.query.LabelQueryImp();
            this.order_no = new veldadex.control.TextBoxChar();
            this.label_trade_no = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.gbSearchResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).BeginInit();
            this.searchInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbSearchResult);
            this.WorkGroupBox.Controls.Add(this.button_exit);
            this.WorkGroupBox.Controls.Add(this.button_chedan);
            this.WorkGroupBox.Controls.Add(this.button_search);
            this.WorkGroupBox.Controls.Add(this.searchInfo);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(715, 486);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbSearchResult
            // 
            this.gbSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearchResult.Controls.Add(this.dgvSearchResult);
            this.gbSearchResult.Location = new System.Drawing.Point(14, 183);
            this.gbSearchResult.Name = "gbSearchResult";
            this.gbSearchResult.Size = new System.Drawing.Size(687, 297);
            this.gbSearchResult.TabIndex = 0;
            this.gbSearchResult.TabStop = false;
            this.gbSearchResult.Text = "查询结果";
            // 
            // dgvSearchResult
            // 
            this.dgvSearchResult.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSearchResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearchResult.AutoSaveConfig = true;
            this.dgvSearchResult.CheckBoxes = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchResult.ConfigName = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSearchResult.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSearchResult.ExcelTableName = "数据列表";
            this.dgvSearchResult.IsDispInvRowColor = true;
            this.dgvSearchResult.IsViewRowNum = true;
            this.dgvSearchResult.LeaveChecked = true;
            this.dgvSearchResult.Location = new System.Drawing.Point(6, 19);
            this.dgvSearchResult.Name = "dgvSearchResult";
            this.dgvSearchResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSearchResult.RowTemplate.Height = 23;
            this.dgvSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResult.Size = new System.Drawing.Size(675, 272);
            this.dgvSearchResult.StartRowNum = 0;
            this.dgvSearchResult.TabIndex = 0;
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(626, 151);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 9;
            this.button_exit.Text = "关闭(&C)";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_chedan
            // 
            this.button_chedan.Location = new System.Drawing.Point(96, 151);
            this.button_chedan.Name = "button_chedan";
            this.button_chedan.Size = new System.Drawing.Size(75, 23);
            this.button_chedan.TabIndex = 8;
            this.button_chedan.Text = "撤单";
            this.button_chedan.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.Location = new System.Drawing.Point(14, 151);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(75, 23);
            this.button_search.TabIndex = 7;
            this.button_search.Text = "查询(&Q)";
            this.button_search.UseVisualStyleBackColor = true;
            // 
            // searchInfo
            // 
            this.searchInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchInfo.Controls.Add(this.end_date);
            this.searchInfo.Controls.Add(this.label_end_date);
            this.searchInfo.Controls.Add(this.begin_date);
            this.searchInfo.Controls.Add(this.label_begin_date);
            this.searchInfo.Controls.Add(this.branch_id);
            this.searchInfo.Controls.Add(this.label_fund_no);
            this.searchInfo.Controls.Add(this.cust_no);
            this.searchInfo.Controls.Add(this.label_cust_no);
            this.searchInfo.Controls.Add(this.order_no);
            this.searchInfo.Controls.Add(this.label_trade_no);
            this.searchInfo.Location = new System.Drawing.Point(14, 17);
            this.searchInfo.Name = "searchInfo";
            this.searchInfo.Size = new System.Drawing.Size(687, 120);
            this.searchInfo.TabIndex = 0;
            this.searchInfo.TabStop = false;
            this.searchInfo.Text = "查询条件";
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(472, 70);
            this.end_date.Name = "end_date";
            this.end_date.Size = new System.Drawing.Size(201, 21);
            this.end_date.TabIndex = 9;
            // 
            // label_end_date
            // 
            this.label_end_date.AutoSize = true;
            this.label_end_date.ControlValue = "查询结束时间：";
            this.label_end_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_end_date.Location = new System.Drawing.Point(366, 75);
            this.label_end_date.Name = "label_end_date";
            this.label_end_date.Size = new System.Drawing.Size(89, 12);
            this.label_end_date.TabIndex = 8;
            this.label_end_date.Text = "查询结束时间：";
            this.label_end_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begin_date
            // 
            this.begin_date.Location = new System.Drawing.Point(114, 70);
            this.begin_date.Name = "begin_date";
            this.begin_date.Size = new System.Drawing.Size(201, 21);
            this.begin_date.TabIndex = 7;
            // 
            // label_begin_date
            // 
            this.label_begin_date.AutoSize = true;
            this.label_begin_date.ControlValue = "查询开始时间：";
            this.label_begin_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_begin_date.Location = new System.Drawing.Point(8, 74);
            this.label_begin_date.Name = "label_begin_date";
            this.label_begin_date.Size = new System.Drawing.Size(89, 12);
            this.label_begin_date.TabIndex = 6;
            this.label_begin_date.Text = "查询开始时间：";
            this.label_begin_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // branch_id
            // 
            this.branch_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch_id.FormattingEnabled = true;
            this.branch_id.IsNotNull = false;
            this.branch_id.IsNull = false;
            this.branch_id.Location = new System.Drawing.Point(114, 45);
            this.branch_id.Name = "branch_id";
            this.branch_id.SelectedItemValue = "";
            this.branch_id.Size = new System.Drawing.Size(201, 20);
            this.branch_id.TabIndex = 5;
            this.branch_id.TagLabel = "";
            // 
            // label_fund_no
            // 
            this.label_fund_no.AutoSize = true;
            this.label_fund_no.ControlValue = "所属代理机构：";
            this.label_fund_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_fund_no.Location = new System.Drawing.Point(8, 48);
            this.label_fund_no.Name = "label_fund_no";
            this.label_fund_no.Size = new System.Drawing.Size(89, 12);
            this.label_fund_no.TabIndex = 4;
            this.label_fund_no.Text = "所属代理机构：";
            this.label_fund_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_no
            // 
            this.cust_no.IsNotNull = false;
            this.cust_no.IsNull = false;
            this.cust_no.IsPostCode = false;
            this.cust_no.IsTelephone = false;
            this.cust_no.Location = new System.Drawing.Point(470, 18);
            this.cust_no.MaxLength = 0;
            this.cust_no.Name = "cust_no";
            this.cust_no.Size = new System.Drawing.Size(201, 21);
            this.cust_no.TabIndex = 3;
            this.cust_no.TagLabel = "";
            this.cust_no.TextToLower = false;
            // 
            // label_cust_no
            // 
            this.label_cust_no.AutoSize = true;
            this.label_cust_no.ControlValue = "交易编码：";
            this.label_cust_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_cust_no.Location = new System.Drawing.Point(390, 22);
            this.label_cust_no.Name = "label_cust_no";
            this.label_cust_no.Size = new System.Drawing.Size(65, 12);
            this.label_cust_no.TabIndex = 2;
            this.label_cust_no.Text = "交易编码：";
            this.label_cust_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // order_no
            // 
            this.order_no.IsNotNull = false;
            this.order_no.IsNull = false;
            this.order_no.IsPostCode = false;
            this.order_no.IsTelephone = false;
            this.order_no.Location = new System.Drawing.Point(114, 18);
            this.order_no.MaxLength = 0;
            this.order_no.Name = "order_no";
            this.order_no.Size = new System.Drawing.Size(201, 21);
            this.order_no.TabIndex = 1;
            this.order_no.TagLabel = "";
            this.order_no.TextToLower = false;
            // 
            // label_trade_no
            // 
            this.label_trade_no.AutoSize = true;
            this.label_trade_no.ControlValue = "报单编号：";
            this.label_trade_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_trade_no.Location = new System.Drawing.Point(32, 24);
            this.label_trade_no.Name = "label_trade_no";
            this.label_trade_no.Size = new System.Drawing.Size(65, 12);
            this.label_trade_no.TabIndex = 0;
            this.label_trade_no.Text = "报单编号：";
            this.label_trade_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmTradeFailureManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 495);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTradeFailureManage";
            this.Text = "失败报单处理";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbSearchResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).EndInit();
            this.searchInfo.ResumeLayout(false);
            this.searchInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxGold WorkGroupBox;
        private ButtonGold button_exit;
        private ButtonGold button_chedan;
        private ButtonGold button_search;
        private GroupBoxGold searchInfo;
        private DateTimePickerGold end_date;
        private LabelQueryImp label_end_date;
        private DateTimePickerGold begin_date;
        private LabelQueryImp label_begin_date;
        private ComboBoxChar branch_id;
        private LabelQueryImp label_fund_no;
        private TextBoxChar cust_no;
        private LabelQueryImp label_cust_no;
        private TextBoxChar order_no;
        private LabelQueryImp label_trade_no;
        private GroupBoxGold gbSearchResult;
        private DataGridViewGold dgvSearchResult;
    }
}
