namespace veldadex.trans.form.cust
{
    partial class FrmTelModify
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.txtNewTel = new veldadex.control.TextBoxNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAnswer1 = new veldadex.control.TextBoxChar();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAnswer2 = new veldadex.control.TextBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbQuestion1 = new veldadex.control.ComboBoxChar();
            this.cmbQuestion2 = new veldadex.control.ComboBoxChar();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.txtNewTel);
            this.groupBoxGold1.Controls.Add(this.label6);
            this.groupBoxGold1.Location = new System.Drawing.Point(4, 183);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(664, 58);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // txtNewTel
            // 
            this.txtNewTel.IntDigit = 13;
            this.txtNewTel.IsFloat = false;
            this.txtNewTel.IsNotInNegative = false;
            this.txtNewTel.IsNotNull = false;
            this.txtNewTel.IsNull = false;
            this.txtNewTel.IsPostCode = false;
            this.txtNewTel.IsTelephone = true;
            this.txtNewTel.Location = new System.Drawing.Point(95, 24);
            this.txtNewTel.MaxLength = 11;
            this.txtNewTel.Name = "txtNewTel";
            this.txtNewTel.Size = new System.Drawing.Size(307, 21);
            this.txtNewTel.TabIndex = 29;
            this.txtNewTel.TagLabel = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "*新手机号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(594, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(513, 278);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 15;
            this.btnApply.Text = "修改(&M)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 23);
            this.label2.TabIndex = 12;
            this.label2.Text = "请回答以下提问:(用户注册时在“密码保护”中设置)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "*问题1：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnswer1
            // 
            this.txtAnswer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer1.IsNotNull = false;
            this.txtAnswer1.IsNull = false;
            this.txtAnswer1.IsPostCode = false;
            this.txtAnswer1.IsTelephone = false;
            this.txtAnswer1.Location = new System.Drawing.Point(95, 71);
            this.txtAnswer1.MaxLength = 255;
            this.txtAnswer1.Name = "txtAnswer1";
            this.txtAnswer1.Size = new System.Drawing.Size(563, 21);
            this.txtAnswer1.TabIndex = 21;
            this.txtAnswer1.Tag = "addr";
            this.txtAnswer1.TagLabel = "";
            this.txtAnswer1.TextToLower = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(36, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 22;
            this.label4.Text = "*答案1：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(36, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 23);
            this.label10.TabIndex = 23;
            this.label10.Text = "*问题2：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnswer2
            // 
            this.txtAnswer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer2.IsNotNull = false;
            this.txtAnswer2.IsNull = false;
            this.txtAnswer2.IsPostCode = false;
            this.txtAnswer2.IsTelephone = false;
            this.txtAnswer2.Location = new System.Drawing.Point(95, 126);
            this.txtAnswer2.MaxLength = 255;
            this.txtAnswer2.Name = "txtAnswer2";
            this.txtAnswer2.Size = new System.Drawing.Size(563, 21);
            this.txtAnswer2.TabIndex = 24;
            this.txtAnswer2.Tag = "addr";
            this.txtAnswer2.TagLabel = "";
            this.txtAnswer2.TextToLower = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(36, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 23);
            this.label11.TabIndex = 25;
            this.label11.Text = "*答案2：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbQuestion1
            // 
            this.cmbQuestion1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion1.FormattingEnabled = true;
            this.cmbQuestion1.IsNotNull = false;
            this.cmbQuestion1.IsNull = false;
            this.cmbQuestion1.Location = new System.Drawing.Point(95, 43);
            this.cmbQuestion1.Name = "cmbQuestion1";
            this.cmbQuestion1.SelectedItemValue = "";
            this.cmbQuestion1.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion1.TabIndex = 26;
            this.cmbQuestion1.Tag = "exec_sex";
            this.cmbQuestion1.TagLabel = "";
            this.cmbQuestion1.SelectedIndexChanged += new System.EventHandler(this.cmbQuestion1_SelectedIndexChanged);
            // 
            // cmbQuestion2
            // 
            this.cmbQuestion2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion2.FormattingEnabled = true;
            this.cmbQuestion2.IsNotNull = false;
            this.cmbQuestion2.IsNull = false;
            this.cmbQuestion2.Location = new System.Drawing.Point(95, 98);
            this.cmbQuestion2.Name = "cmbQuestion2";
            this.cmbQuestion2.SelectedItemValue = "";
            this.cmbQuestion2.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion2.TabIndex = 27;
            this.cmbQuestion2.Tag = "exec_sex";
            this.cmbQuestion2.TagLabel = "";
            this.cmbQuestion2.SelectedIndexChanged += new System.EventHandler(this.cmbQuestion2_SelectedIndexChanged);
            this.cmbQuestion2.Click += new System.EventHandler(this.cmbQuestion2_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.cmbQuestion2);
            this.groupBoxGold2.Controls.Add(this.cmbQuestion1);
            this.groupBoxGold2.Controls.Add(this.label11);
            this.groupBoxGold2.Controls.Add(this.txtAnswer2);
            this.groupBoxGold2.Controls.Add(this.label10);
            this.groupBoxGold2.Controls.Add(this.label4);
            this.groupBoxGold2.Controls.Add(this.txtAnswer1);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Controls.Add(this.label2);
            this.groupBoxGold2.Location = new System.Drawing.Point(4, 12);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(664, 155);
            this.groupBoxGold2.TabIndex = 5;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "密码保护";
            // 
            // FrmTelModify
            // 
            this.ClientSize = new System.Drawing.Size(676, 317);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBoxGold2);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmTelModify";
            this.Text = "手机号变更";
            this.Load += new System.EventHandler(this.FrmTelModify_Load);
            this.Activated += new System.EventHandler(this.FrmTelModify_Activated);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.Label label6;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnApply;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private veldadex.control.TextBoxChar txtAnswer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private veldadex.control.TextBoxChar txtAnswer2;
        private System.Windows.Forms.Label label11;
        private veldadex.control.ComboBoxChar cmbQuestion1;
        private veldadex.control.ComboBoxChar cmbQuestion2;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.TextBoxNumber txtNewTel;
    }
}
