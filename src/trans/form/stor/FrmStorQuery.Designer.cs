namespace veldadex.trans.form.stor {
    partial class FrmStorQuery {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lbformula = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtWeight = new veldadex.control.TextBoxNumber();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnDiscount = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.ListViewGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(642, 384);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lbformula);
            this.groupBoxGold1.Controls.Add(this.lblVarietyInfo);
            this.groupBoxGold1.Controls.Add(this.txtWeight);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.btnClose);
            this.groupBoxGold1.Controls.Add(this.btnDiscount);
            this.groupBoxGold1.Location = new System.Drawing.Point(309, 20);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(327, 349);
            this.groupBoxGold1.TabIndex = 6;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "折现";
            // 
            // lbformula
            // 
            this.lbformula.ControlValue = "--";
            this.lbformula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbformula.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbformula.ForeColor = System.Drawing.Color.Red;
            this.lbformula.Location = new System.Drawing.Point(25, 222);
            this.lbformula.Name = "lbformula";
            this.lbformula.Size = new System.Drawing.Size(296, 41);
            this.lbformula.TabIndex = 45;
            this.lbformula.Text = "--";
            this.lbformula.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.ControlValue = "折现重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVarietyInfo.ForeColor = System.Drawing.Color.Red;
            this.lblVarietyInfo.Location = new System.Drawing.Point(25, 193);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(280, 15);
            this.lblVarietyInfo.TabIndex = 44;
            this.lblVarietyInfo.Text = "折现重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeight
            // 
            this.txtWeight.IntDigit = 13;
            this.txtWeight.IsFloat = false;
            this.txtWeight.IsNotInNegative = false;
            this.txtWeight.IsNotNull = false;
            this.txtWeight.IsNull = false;
            this.txtWeight.IsPostCode = false;
            this.txtWeight.IsTelephone = false;
            this.txtWeight.Location = new System.Drawing.Point(96, 35);
            this.txtWeight.MaxLength = 18;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(140, 21);
            this.txtWeight.TabIndex = 11;
            this.txtWeight.TagLabel = "";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "折现重量：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(25, 38);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 10;
            this.labelQryImp4.Text = "折现重量：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(246, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscount.Location = new System.Drawing.Point(165, 320);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(75, 23);
            this.btnDiscount.TabIndex = 4;
            this.btnDiscount.Text = "折现(&D)";
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold2.Controls.Add(this.lvResult);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(297, 352);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "虚拟保管箱明细";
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
            this.lvResult.Location = new System.Drawing.Point(6, 20);
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(285, 294);
            this.lvResult.TabIndex = 6;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.SelectedIndexChanged += new System.EventHandler(this.lvResult_SelectedIndexChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(216, 320);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "刷新(&R)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmStorQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 406);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmStorQuery";
            this.Text = "FrmStorQuery";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnDiscount;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.TextBoxNumber txtWeight;
        private veldadex.control.query.LabelQueryImp labelQryImp4;
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.query.LabelQueryImp lbformula;
        private veldadex.control.ListViewGold lvResult;
    }
}
