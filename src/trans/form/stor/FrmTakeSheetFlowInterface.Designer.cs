namespace veldadex.trans.form.stor
{
    partial class FrmTakeSheetFlowInterface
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.cmbTakeSheetDate = new veldadex.control.ComboBoxChar();
            this.lblTakeSheetDate = new veldadex.control.query.LabelQueryImp();
            this.cmbVarietyID = new veldadex.control.ComboBoxChar();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.cmbCityCode = new veldadex.control.ComboBoxChar();
            this.cmbTakeManName = new veldadex.control.ComboBoxChar();
            this.cmbCertType = new veldadex.control.ComboBoxChar();
            this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtAppPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtAppAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
            this.txtCertNum = new veldadex.control.TextBoxChar();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnStorOut = new veldadex.control.ButtonGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(818, 547);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.dgvInFlow);
            this.gbFlow.Controls.Add(this.txtQrySheetNo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.dtpQryEndDate);
            this.gbFlow.Controls.Add(this.labelQueryImp16);
            this.gbFlow.Controls.Add(this.dtpQryStartdate);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(806, 325);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInFlow.ExcelTableName = "数据列表";
            this.dgvInFlow.IsDispInvRowColor = true;
            this.dgvInFlow.IsViewRowNum = true;
            this.dgvInFlow.LeaveChecked = true;
            this.dgvInFlow.Location = new System.Drawing.Point(6, 48);
            this.dgvInFlow.Name = "dgvInFlow";
            this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInFlow.RowTemplate.Height = 23;
            this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInFlow.Size = new System.Drawing.Size(794, 253);
            this.dgvInFlow.StartRowNum = 0;
            this.dgvInFlow.TabIndex = 9;
            this.dgvInFlow.SelectionChanged += new System.EventHandler(this.dgvInFlow_SelectionChanged);
            // 
            // txtQrySheetNo
            // 
            this.txtQrySheetNo.IsNotNull = false;
            this.txtQrySheetNo.IsNull = false;
            this.txtQrySheetNo.IsPostCode = false;
            this.txtQrySheetNo.IsTelephone = false;
            this.txtQrySheetNo.Location = new System.Drawing.Point(384, 20);
            this.txtQrySheetNo.MaxLength = 18;
            this.txtQrySheetNo.Name = "txtQrySheetNo";
            this.txtQrySheetNo.Size = new System.Drawing.Size(47, 21);
            this.txtQrySheetNo.TabIndex = 0;
            this.txtQrySheetNo.TagLabel = "";
            this.txtQrySheetNo.TextToLower = false;
            this.txtQrySheetNo.Visible = false;
            this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.Location = new System.Drawing.Point(722, 17);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpQryEndDate.Location = new System.Drawing.Point(525, 19);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryEndDate.TabIndex = 3;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.Location = new System.Drawing.Point(467, 23);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 8;
            this.labelQueryImp16.Text = "结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.Location = new System.Drawing.Point(85, 19);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryStartdate.TabIndex = 2;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "开始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(26, 23);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "开始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地提货单编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(291, 24);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp1.Visible = false;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.Controls.Add(this.cmbTakeSheetDate);
            this.gbDetail.Controls.Add(this.lblTakeSheetDate);
            this.gbDetail.Controls.Add(this.cmbVarietyID);
            this.gbDetail.Controls.Add(this.cmbStorName);
            this.gbDetail.Controls.Add(this.cmbCityCode);
            this.gbDetail.Controls.Add(this.cmbTakeManName);
            this.gbDetail.Controls.Add(this.cmbCertType);
            this.gbDetail.Controls.Add(this.txtAppPwdReWrite);
            this.gbDetail.Controls.Add(this.labelQueryImp8);
            this.gbDetail.Controls.Add(this.txtAppPwd);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.Controls.Add(this.lblVarietyInfo);
            this.gbDetail.Controls.Add(this.txtAppAmount);
            this.gbDetail.Controls.Add(this.labelQueryImp24);
            this.gbDetail.Controls.Add(this.labelQueryImp26);
            this.gbDetail.Controls.Add(this.txtCertNum);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Location = new System.Drawing.Point(6, 335);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(806, 168);
            this.gbDetail.TabIndex = 1;
            this.gbDetail.TabStop = false;
            // 
            // cmbTakeSheetDate
            // 
            this.cmbTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTakeSheetDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTakeSheetDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTakeSheetDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTakeSheetDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTakeSheetDate.FormattingEnabled = true;
            this.cmbTakeSheetDate.IsNotNull = false;
            this.cmbTakeSheetDate.IsNull = false;
            this.cmbTakeSheetDate.Location = new System.Drawing.Point(600, 109);
            this.cmbTakeSheetDate.Name = "cmbTakeSheetDate";
            this.cmbTakeSheetDate.SelectedItemValue = "";
            this.cmbTakeSheetDate.Size = new System.Drawing.Size(179, 22);
            this.cmbTakeSheetDate.TabIndex = 58;
            this.cmbTakeSheetDate.Tag = "take_date";
            this.cmbTakeSheetDate.TagLabel = "";
            this.cmbTakeSheetDate.Visible = false;
            // 
            // lblTakeSheetDate
            // 
            this.lblTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTakeSheetDate.AutoSize = true;
            this.lblTakeSheetDate.ControlValue = "最近提货日：";
            this.lblTakeSheetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTakeSheetDate.Location = new System.Drawing.Point(511, 113);
            this.lblTakeSheetDate.Name = "lblTakeSheetDate";
            this.lblTakeSheetDate.Size = new System.Drawing.Size(77, 12);
            this.lblTakeSheetDate.TabIndex = 57;
            this.lblTakeSheetDate.Text = "最近提货日：";
            this.lblTakeSheetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTakeSheetDate.Visible = false;
            // 
            // cmbVarietyID
            // 
            this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyID.FormattingEnabled = true;
            this.cmbVarietyID.IsNotNull = false;
            this.cmbVarietyID.IsNull = false;
            this.cmbVarietyID.Location = new System.Drawing.Point(132, 59);
            this.cmbVarietyID.Name = "cmbVarietyID";
            this.cmbVarietyID.SelectedItemValue = "";
            this.cmbVarietyID.Size = new System.Drawing.Size(160, 22);
            this.cmbVarietyID.TabIndex = 56;
            this.cmbVarietyID.Tag = "variety_id";
            this.cmbVarietyID.TagLabel = "";
            this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
            // 
            // cmbStorName
            // 
            this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorName.FormattingEnabled = true;
            this.cmbStorName.IsNotNull = false;
            this.cmbStorName.IsNull = false;
            this.cmbStorName.Location = new System.Drawing.Point(132, 36);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(160, 22);
            this.cmbStorName.TabIndex = 55;
            this.cmbStorName.Tag = "stor_id";
            this.cmbStorName.TagLabel = "";
            // 
            // cmbCityCode
            // 
            this.cmbCityCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCityCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCityCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCityCode.FormattingEnabled = true;
            this.cmbCityCode.IsNotNull = false;
            this.cmbCityCode.IsNull = false;
            this.cmbCityCode.Location = new System.Drawing.Point(132, 13);
            this.cmbCityCode.Name = "cmbCityCode";
            this.cmbCityCode.SelectedItemValue = "";
            this.cmbCityCode.Size = new System.Drawing.Size(160, 22);
            this.cmbCityCode.TabIndex = 54;
            this.cmbCityCode.Tag = "city_code";
            this.cmbCityCode.TagLabel = "";
            this.cmbCityCode.SelectedIndexChanged += new System.EventHandler(this.cmbCityCode_SelectedIndexChanged);
            // 
            // cmbTakeManName
            // 
            this.cmbTakeManName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTakeManName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTakeManName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTakeManName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTakeManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTakeManName.FormattingEnabled = true;
            this.cmbTakeManName.IsNotNull = false;
            this.cmbTakeManName.IsNull = false;
            this.cmbTakeManName.Location = new System.Drawing.Point(600, 13);
            this.cmbTakeManName.Name = "cmbTakeManName";
            this.cmbTakeManName.SelectedItemValue = "";
            this.cmbTakeManName.Size = new System.Drawing.Size(179, 22);
            this.cmbTakeManName.TabIndex = 53;
            this.cmbTakeManName.Tag = "take_man";
            this.cmbTakeManName.TagLabel = "";
            this.cmbTakeManName.SelectedIndexChanged += new System.EventHandler(this.cmbTakeManName_SelectedIndexChanged);
            // 
            // cmbCertType
            // 
            this.cmbCertType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = false;
            this.cmbCertType.Location = new System.Drawing.Point(600, 36);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new System.Drawing.Size(179, 22);
            this.cmbCertType.TabIndex = 52;
            this.cmbCertType.Tag = "cert_type_id";
            this.cmbCertType.TagLabel = "";
            // 
            // txtAppPwdReWrite
            // 
            this.txtAppPwdReWrite.IsNull = false;
            this.txtAppPwdReWrite.Location = new System.Drawing.Point(132, 107);
            this.txtAppPwdReWrite.MaxLength = 6;
            this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
            this.txtAppPwdReWrite.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwdReWrite.TabIndex = 50;
            this.txtAppPwdReWrite.TabStop = true;
            this.txtAppPwdReWrite.Tag = "app_pwd_rewrite";
            this.txtAppPwdReWrite.TagLabel = "";
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "*提货密码确认：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.Location = new System.Drawing.Point(21, 111);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp8.TabIndex = 49;
            this.labelQueryImp8.Text = "*提货密码确认：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppPwd
            // 
            this.txtAppPwd.IsNull = false;
            this.txtAppPwd.Location = new System.Drawing.Point(132, 82);
            this.txtAppPwd.MaxLength = 6;
            this.txtAppPwd.Name = "txtAppPwd";
            this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwd.TabIndex = 48;
            this.txtAppPwd.TabStop = true;
            this.txtAppPwd.Tag = "app_pwd";
            this.txtAppPwd.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*提货密码：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.Location = new System.Drawing.Point(45, 87);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp7.TabIndex = 47;
            this.labelQueryImp7.Text = "*提货密码：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*提货城市：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(45, 18);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp4.TabIndex = 44;
            this.labelQueryImp4.Text = "*提货城市：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVarietyInfo.ControlValue = "提货重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.Location = new System.Drawing.Point(410, 149);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(369, 15);
            this.lblVarietyInfo.TabIndex = 43;
            this.lblVarietyInfo.Text = "提货重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppAmount
            // 
            this.txtAppAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAppAmount.IntDigit = 18;
            this.txtAppAmount.IsFloat = false;
            this.txtAppAmount.IsNotInNegative = false;
            this.txtAppAmount.IsNotNull = false;
            this.txtAppAmount.IsNull = false;
            this.txtAppAmount.IsPostCode = false;
            this.txtAppAmount.IsTelephone = false;
            this.txtAppAmount.Location = new System.Drawing.Point(600, 84);
            this.txtAppAmount.MaxLength = 18;
            this.txtAppAmount.Name = "txtAppAmount";
            this.txtAppAmount.Size = new System.Drawing.Size(179, 21);
            this.txtAppAmount.TabIndex = 11;
            this.txtAppAmount.Tag = "app_amount";
            this.txtAppAmount.TagLabel = "";
            this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "*申请提货重量(克)：";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.Location = new System.Drawing.Point(469, 90);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(119, 12);
            this.labelQueryImp24.TabIndex = 15;
            this.labelQueryImp24.Text = "*申请提货重量(克)：";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp26
            // 
            this.labelQueryImp26.AutoSize = true;
            this.labelQueryImp26.ControlValue = "*提货品种：";
            this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp26.Location = new System.Drawing.Point(45, 64);
            this.labelQueryImp26.Name = "labelQueryImp26";
            this.labelQueryImp26.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp26.TabIndex = 14;
            this.labelQueryImp26.Text = "*提货品种：";
            this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCertNum
            // 
            this.txtCertNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertNum.IsNotNull = false;
            this.txtCertNum.IsNull = false;
            this.txtCertNum.IsPostCode = false;
            this.txtCertNum.IsTelephone = false;
            this.txtCertNum.Location = new System.Drawing.Point(600, 59);
            this.txtCertNum.MaxLength = 31;
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(179, 21);
            this.txtCertNum.TabIndex = 5;
            this.txtCertNum.Tag = "cert_num";
            this.txtCertNum.TagLabel = "";
            this.txtCertNum.TextToLower = false;
            this.txtCertNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "*证件编号：";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.Location = new System.Drawing.Point(517, 66);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "*证件编号：";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*证件类型：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(517, 42);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp6.TabIndex = 0;
            this.labelQueryImp6.Text = "*证件类型：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*提货人：";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.Location = new System.Drawing.Point(529, 18);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "*提货人：";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*提货仓库：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(45, 41);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "*提货仓库：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnStorOut);
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.Location = new System.Drawing.Point(6, 502);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(806, 39);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnStorOut
            // 
            this.btnStorOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorOut.Location = new System.Drawing.Point(631, 13);
            this.btnStorOut.Name = "btnStorOut";
            this.btnStorOut.Size = new System.Drawing.Size(79, 23);
            this.btnStorOut.TabIndex = 11;
            this.btnStorOut.Text = "出库(&E)";
            this.btnStorOut.UseVisualStyleBackColor = true;
            this.btnStorOut.Click += new System.EventHandler(this.btnStorOut_Click);
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStorOutPrint.Location = new System.Drawing.Point(95, 11);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
            this.btnStorOutPrint.TabIndex = 10;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Visible = false;
            this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(6, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(716, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(460, 13);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "申请提货(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(546, 13);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(79, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "撤销申请(&U)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmTakeSheetFlowInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 561);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlowInterface";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.Load += new System.EventHandler(this.FrmTakeSheetFlowInterface_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.TextBoxChar txtCertNum;
        private veldadex.control.DateTimePickerGold dtpQryStartdate;
        private veldadex.control.DateTimePickerGold dtpQryEndDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        private veldadex.control.query.LabelQueryImp labelQueryImp26;
        private veldadex.control.TextBoxNumber txtAppAmount;
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.TextBoxChar txtQrySheetNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.DataGridViewGold dgvInFlow;
        private veldadex.control.TextBoxKeyBoard txtAppPwd;
        private veldadex.control.TextBoxKeyBoard txtAppPwdReWrite;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.ComboBoxChar cmbCertType;
        private veldadex.control.ComboBoxChar cmbTakeManName;
        private veldadex.control.ComboBoxChar cmbVarietyID;
        private veldadex.control.ComboBoxChar cmbStorName;
        private veldadex.control.ComboBoxChar cmbCityCode;
        private veldadex.control.ButtonGold btnStorOutPrint;
        private veldadex.control.ButtonGold btnPrint;
        private veldadex.control.query.LabelQueryImp lblTakeSheetDate;
        private veldadex.control.ComboBoxChar cmbTakeSheetDate;
        private veldadex.control.ButtonGold btnStorOut;
    }
}
