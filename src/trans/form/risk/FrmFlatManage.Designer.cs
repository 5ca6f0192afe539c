namespace veldadex.trans.form.risk
{
    partial class FrmFlatManage
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.dgOrderList = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dtEnd = new veldadex.control.DateTimePickerGold();
            this.dtStart = new veldadex.control.DateTimePickerGold();
            this.cmbStatus = new veldadex.control.ComboBoxCheckedList();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQryImp21 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.cmbCreateType = new veldadex.control.ComboBoxChar();
            this.labelQryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp19 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderList)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(795, 543);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold3.Controls.Add(this.dgOrderList);
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 124);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(779, 409);
            this.groupBoxGold3.TabIndex = 1;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // dgOrderList
            // 
            this.dgOrderList.AllowUserToAddRows = false;
            this.dgOrderList.AllowUserToDeleteRows = false;
            this.dgOrderList.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.Lavender;
            this.dgOrderList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgOrderList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgOrderList.AutoSaveConfig = true;
            this.dgOrderList.CheckBoxes = false;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgOrderList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOrderList.ConfigName = "";
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.White;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgOrderList.DefaultCellStyle = cellStyle;
            this.dgOrderList.ExcelTableName = "数据列表";
            this.dgOrderList.IsDispInvRowColor = true;
            this.dgOrderList.IsViewRowNum = false;
            this.dgOrderList.LeaveChecked = true;
            this.dgOrderList.Location = new System.Drawing.Point(7, 17);
            this.dgOrderList.Name = "dgOrderList";
            this.dgOrderList.ReadOnly = true;
            this.dgOrderList.RowHeadersVisible = false;
            this.dgOrderList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgOrderList.RowTemplate.Height = 23;
            this.dgOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOrderList.Size = new System.Drawing.Size(764, 383);
            this.dgOrderList.StartRowNum = 0;
            this.dgOrderList.TabIndex = 0;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold2.Controls.Add(this.dtEnd);
            this.groupBoxGold2.Controls.Add(this.dtStart);
            this.groupBoxGold2.Controls.Add(this.cmbStatus);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.Controls.Add(this.labelQryImp21);
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.cmbCreateType);
            this.groupBoxGold2.Controls.Add(this.labelQryImp7);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQryImp20);
            this.groupBoxGold2.Controls.Add(this.labelQryImp19);
            this.groupBoxGold2.Controls.Add(this.cmbProdCode);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(779, 109);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(296, 50);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(137, 25);
            this.dtEnd.TabIndex = 7;
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(81, 50);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(137, 25);
            this.dtStart.TabIndex = 7;
            // 
            // cmbStatus
            // 
            this.cmbStatus.CheckedItemValueString = "";
            this.cmbStatus.DropDownHeight = 1;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.IntegralHeight = false;
            this.cmbStatus.Location = new System.Drawing.Point(512, 19);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(137, 23);
            this.cmbStatus.TabIndex = 5;
            this.cmbStatus.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuery.Location = new System.Drawing.Point(612, 77);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQryImp21
            // 
            this.labelQryImp21.AutoSize = true;
            this.labelQryImp21.ControlValue = "(开始日期和结束日期均指委托日期)";
            this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp21.Location = new System.Drawing.Point(434, 55);
            this.labelQryImp21.Name = "labelQryImp21";
            this.labelQryImp21.Size = new System.Drawing.Size(248, 15);
            this.labelQryImp21.TabIndex = 0;
            this.labelQryImp21.Text = "(开始日期和结束日期均指委托日期)";
            this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp21.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(693, 77);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbCreateType
            // 
            this.cmbCreateType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCreateType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCreateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateType.FormattingEnabled = true;
            this.cmbCreateType.IsNotNull = false;
            this.cmbCreateType.IsNull = false;
            this.cmbCreateType.Location = new System.Drawing.Point(296, 19);
            this.cmbCreateType.Name = "cmbCreateType";
            this.cmbCreateType.SelectedItemValue = "";
            this.cmbCreateType.Size = new System.Drawing.Size(137, 23);
            this.cmbCreateType.TabIndex = 1;
            this.cmbCreateType.TagLabel = "";
            this.cmbCreateType.Visible = false;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "报单状态：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.Location = new System.Drawing.Point(439, 24);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp7.TabIndex = 0;
            this.labelQryImp7.Text = "报单状态：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp7.Visible = false;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "生成方式：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(224, 25);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp4.TabIndex = 0;
            this.labelQryImp4.Text = "生成方式：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp4.Visible = false;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "结束日期：";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.Location = new System.Drawing.Point(224, 58);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp20.TabIndex = 0;
            this.labelQryImp20.Text = "结束日期：";
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp19
            // 
            this.labelQryImp19.AutoSize = true;
            this.labelQryImp19.ControlValue = "开始日期：";
            this.labelQryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp19.Location = new System.Drawing.Point(9, 58);
            this.labelQryImp19.Name = "labelQryImp19";
            this.labelQryImp19.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp19.TabIndex = 0;
            this.labelQryImp19.Text = "开始日期：";
            this.labelQryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(81, 19);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(137, 23);
            this.cmbProdCode.TabIndex = 1;
            this.cmbProdCode.TagLabel = "";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "合约代码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(9, 25);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(82, 15);
            this.labelQryImp3.TabIndex = 0;
            this.labelQryImp3.Text = "合约代码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFlatManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 555);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmFlatManage";
            this.Text = "FrmFlatManage";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderList)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);
        }

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ComboBoxChar cmbCreateType;
        private veldadex.control.query.LabelQueryImp labelQryImp4;
        private veldadex.control.ComboBoxChar cmbProdCode;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQryImp7;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.DataGridViewGold dgOrderList;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.ComboBoxCheckedList cmbStatus;
        private veldadex.control.query.LabelQueryImp labelQryImp20;
        private veldadex.control.query.LabelQueryImp labelQryImp19;
        private veldadex.control.DateTimePickerGold dtEnd;
        private veldadex.control.DateTimePickerGold dtStart;
        private veldadex.control.query.LabelQueryImp labelQryImp21;
    }
}
