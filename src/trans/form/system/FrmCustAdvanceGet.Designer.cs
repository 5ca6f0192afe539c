namespace veldadex.trans.form.system {
    partial class FrmCustAdvanceGet {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.ListViewGold();
            this.btnReflash = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAcctType = new veldadex.control.ComboBoxChar();
            this.btnSearch = new veldadex.control.ButtonGold();
            this.txtAdvanceAcctNo = new veldadex.control.TextBoxChar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBranchId = new veldadex.control.ComboBoxChar();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.lvResult);
            this.groupBoxGold1.Location = new System.Drawing.Point(2, 74);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(457, 403);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.CheckBoxes = true;
            this.lvResult.CheckedIndex = -1;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(6, 11);
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(445, 386);
            this.lvResult.TabIndex = 0;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.DoubleClick += new System.EventHandler(this.lvResult_DoubleClick);
            // 
            // btnReflash
            // 
            this.btnReflash.Location = new System.Drawing.Point(8, 483);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.TabIndex = 1;
            this.btnReflash.Text = "刷新";
            this.btnReflash.UseVisualStyleBackColor = true;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(384, 483);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "预约开户客户号：";
            // 
            // cmbAcctType
            // 
            this.cmbAcctType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAcctType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAcctType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcctType.FormattingEnabled = true;
            this.cmbAcctType.IsNotNull = false;
            this.cmbAcctType.IsNull = false;
            this.cmbAcctType.Location = new System.Drawing.Point(115, 28);
            this.cmbAcctType.Name = "cmbAcctType";
            this.cmbAcctType.SelectedItemValue = "";
            this.cmbAcctType.Size = new System.Drawing.Size(155, 22);
            this.cmbAcctType.TabIndex = 4;
            this.cmbAcctType.TagLabel = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(285, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtAdvanceAcctNo
            // 
            this.txtAdvanceAcctNo.IsNotNull = false;
            this.txtAdvanceAcctNo.IsNull = false;
            this.txtAdvanceAcctNo.IsPostCode = false;
            this.txtAdvanceAcctNo.IsTelephone = false;
            this.txtAdvanceAcctNo.Location = new System.Drawing.Point(115, 3);
            this.txtAdvanceAcctNo.MaxLength = 0;
            this.txtAdvanceAcctNo.Name = "txtAdvanceAcctNo";
            this.txtAdvanceAcctNo.Size = new System.Drawing.Size(155, 21);
            this.txtAdvanceAcctNo.TabIndex = 6;
            this.txtAdvanceAcctNo.TagLabel = "";
            this.txtAdvanceAcctNo.TextToLower = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "账户类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "所属代理机构 ：";
            // 
            // cmbBranchId
            // 
            this.cmbBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBranchId.FormattingEnabled = true;
            this.cmbBranchId.IsNotNull = false;
            this.cmbBranchId.IsNull = false;
            this.cmbBranchId.Location = new System.Drawing.Point(115, 54);
            this.cmbBranchId.Name = "cmbBranchId";
            this.cmbBranchId.SelectedItemValue = "";
            this.cmbBranchId.Size = new System.Drawing.Size(155, 22);
            this.cmbBranchId.TabIndex = 9;
            this.cmbBranchId.TagLabel = "";
            // 
            // FrmCustAdvanceGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 510);
            this.Controls.Add(this.cmbBranchId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAdvanceAcctNo);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cmbAcctType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReflash);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmCustAdvanceGet";
            this.Text = "预约开户信息查询";
            this.Load += new System.EventHandler(this.FrmCustAdvanceGet_Load);
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ListViewGold lvResult;
        private veldadex.control.ButtonGold btnReflash;
        private veldadex.control.ButtonGold btnClose;
        private System.Windows.Forms.Label label1;
        private veldadex.control.ComboBoxChar cmbAcctType;
        private veldadex.control.ButtonGold btnSearch;
        private veldadex.control.TextBoxChar txtAdvanceAcctNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private veldadex.control.ComboBoxChar cmbBranchId;
    }
}
