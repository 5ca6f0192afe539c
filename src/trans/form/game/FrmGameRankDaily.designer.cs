namespace veldadex.trans.form.game
{
    partial class FrmGameRankDaily
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbResult = new veldadex.control.GroupBoxGold();
            this.dgvResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dtExchDate = new veldadex.control.DateTimePickerGold();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.cmbCustName = new veldadex.control.ComboBoxChar();
            this.cmbBranchId = new veldadex.control.ComboBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.bnClose = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(582, 403);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.dgvResult);
            this.gbResult.Location = new System.Drawing.Point(6, 124);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(570, 273);
            this.gbResult.TabIndex = 2;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "大赛结果";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.ExcelTableName = "数据列表";
            this.dgvResult.IsDispInvRowColor = true;
            this.dgvResult.IsViewRowNum = true;
            this.dgvResult.LeaveChecked = true;
            this.dgvResult.Location = new System.Drawing.Point(3, 17);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(564, 253);
            this.dgvResult.StartRowNum = 0;
            this.dgvResult.TabIndex = 0;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.dtExchDate);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.cmbCustName);
            this.groupBoxGold1.Controls.Add(this.cmbBranchId);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.bnClose);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(570, 98);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // dtExchDate
            // 
            this.dtExchDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtExchDate.Location = new System.Drawing.Point(77, 53);
            this.dtExchDate.Name = "dtExchDate";
            this.dtExchDate.Size = new System.Drawing.Size(121, 21);
            this.dtExchDate.TabIndex = 11;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "交易日期：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(15, 57);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 10;
            this.labelQryImp3.Text = "交易日期：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCustName
            // 
            this.cmbCustName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCustName.FormattingEnabled = true;
            this.cmbCustName.IsNotNull = false;
            this.cmbCustName.IsNull = false;
            this.cmbCustName.Location = new System.Drawing.Point(362, 25);
            this.cmbCustName.Name = "cmbCustName";
            this.cmbCustName.SelectedItemValue = "";
            this.cmbCustName.Size = new System.Drawing.Size(121, 22);
            this.cmbCustName.TabIndex = 9;
            this.cmbCustName.TagLabel = "";
            // 
            // cmbBranchId
            // 
            this.cmbBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBranchId.FormattingEnabled = true;
            this.cmbBranchId.IsNotNull = false;
            this.cmbBranchId.IsNull = false;
            this.cmbBranchId.Location = new System.Drawing.Point(77, 23);
            this.cmbBranchId.Name = "cmbBranchId";
            this.cmbBranchId.SelectedItemValue = "";
            this.cmbBranchId.Size = new System.Drawing.Size(121, 22);
            this.cmbBranchId.TabIndex = 8;
            this.cmbBranchId.TagLabel = "";
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "大赛全称：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(296, 28);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 7;
            this.labelQryImp2.Text = "大赛全称：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "代理机构：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(15, 28);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 6;
            this.labelQryImp1.Text = "代理机构：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnClose
            // 
            this.bnClose.Location = new System.Drawing.Point(489, 69);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(75, 23);
            this.bnClose.TabIndex = 5;
            this.bnClose.Text = "关闭(&C)";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(408, 69);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmGameRankDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 427);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmGameRankDaily";
            this.Text = "大赛结果公布";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.DataGridViewGold dgvResult;
        private veldadex.control.GroupBoxGold gbResult;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.ButtonGold bnClose;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.ComboBoxChar cmbBranchId;
        private veldadex.control.ComboBoxChar cmbCustName;
        private veldadex.control.DateTimePickerGold dtExchDate;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
    }
}
