using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;

namespace veldadex.trans.form.game
{
	partial class FrmcertifyIdentity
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
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.cmbQuestion2 = new veldadex.control.ComboBoxChar();
            this.cmbQuestion1 = new veldadex.control.ComboBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAnswer2 = new veldadex.control.TextBoxChar();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnswer1 = new veldadex.control.TextBoxChar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbInfo = new veldadex.control.GroupBoxGold();
            this.zipcode = new veldadex.control.TextBoxNumber();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.label9 = new System.Windows.Forms.Label();
            this.btnApply = new veldadex.control.ButtonGold();
            this.addr = new veldadex.control.TextBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cust_name = new veldadex.control.TextBoxChar();
            this.cmbCertType = new veldadex.control.ComboBoxChar();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCertNum = new veldadex.control.TextBoxChar();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxGold2.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.Controls.Add(this.cmbQuestion2);
            this.groupBoxGold2.Controls.Add(this.cmbQuestion1);
            this.groupBoxGold2.Controls.Add(this.label11);
            this.groupBoxGold2.Controls.Add(this.txtAnswer2);
            this.groupBoxGold2.Controls.Add(this.label10);
            this.groupBoxGold2.Controls.Add(this.label4);
            this.groupBoxGold2.Controls.Add(this.txtAnswer1);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Controls.Add(this.label2);
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 12);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(712, 173);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "密码保护";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(631, 144);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 28;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click_1);
            // 
            // cmbQuestion2
            // 
            this.cmbQuestion2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion2.FormattingEnabled = true;
            this.cmbQuestion2.IsNotNull = false;
            this.cmbQuestion2.IsNull = false;
            this.cmbQuestion2.Location = new System.Drawing.Point(95, 100);
            this.cmbQuestion2.Name = "cmbQuestion2";
            this.cmbQuestion2.SelectedItemValue = "";
            this.cmbQuestion2.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion2.TabIndex = 27;
            this.cmbQuestion2.Tag = "";
            this.cmbQuestion2.TagLabel = "";
            this.cmbQuestion2.Click += new System.EventHandler(this.cmbQuestion2_Click);
            // 
            // cmbQuestion1
            // 
            this.cmbQuestion1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQuestion1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQuestion1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQuestion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion1.FormattingEnabled = true;
            this.cmbQuestion1.IsNotNull = false;
            this.cmbQuestion1.IsNull = false;
            this.cmbQuestion1.Location = new System.Drawing.Point(95, 43);
            this.cmbQuestion1.Name = "cmbQuestion1";
            this.cmbQuestion1.SelectedItemValue = "";
            this.cmbQuestion1.Size = new System.Drawing.Size(307, 22);
            this.cmbQuestion1.TabIndex = 26;
            this.cmbQuestion1.Tag = "";
            this.cmbQuestion1.TagLabel = "";
            this.cmbQuestion1.SelectedIndexChanged += new System.EventHandler(this.cmbQuestion1_SelectedIndexChanged);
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
            // txtAnswer2
            // 
            this.txtAnswer2.AccessibleName = "";
            this.txtAnswer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer2.IsNotNull = false;
            this.txtAnswer2.IsNull = false;
            this.txtAnswer2.IsPostCode = false;
            this.txtAnswer2.IsTelephone = false;
            this.txtAnswer2.Location = new System.Drawing.Point(95, 126);
            this.txtAnswer2.MaxLength = 255;
            this.txtAnswer2.Name = "txtAnswer2";
            this.txtAnswer2.Size = new System.Drawing.Size(448, 21);
            this.txtAnswer2.TabIndex = 24;
            this.txtAnswer2.Tag = "addr";
            this.txtAnswer2.TagLabel = "";
            this.txtAnswer2.TextToLower = false;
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(36, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 22;
            this.label4.Text = "*答案1：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnswer1
            // 
            this.txtAnswer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer1.IsNotNull = false;
            this.txtAnswer1.IsNull = false;
            this.txtAnswer1.IsPostCode = false;
            this.txtAnswer1.IsTelephone = false;
            this.txtAnswer1.Location = new System.Drawing.Point(95, 71);
            this.txtAnswer1.MaxLength = 255;
            this.txtAnswer1.Name = "txtAnswer1";
            this.txtAnswer1.Size = new System.Drawing.Size(448, 21);
            this.txtAnswer1.TabIndex = 21;
            this.txtAnswer1.Tag = "addr";
            this.txtAnswer1.TagLabel = "";
            this.txtAnswer1.TextToLower = false;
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 23);
            this.label2.TabIndex = 12;
            this.label2.Text = "请回答以下提问:(用户注册时在“密码保护”中设置)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.zipcode);
            this.gbInfo.Controls.Add(this.btnCancel);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.btnApply);
            this.gbInfo.Controls.Add(this.addr);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.cust_name);
            this.gbInfo.Controls.Add(this.cmbCertType);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.txtCertNum);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Location = new System.Drawing.Point(6, 191);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(712, 185);
            this.gbInfo.TabIndex = 7;
            this.gbInfo.TabStop = false;
            this.gbInfo.Tag = "";
            // 
            // zipcode
            // 
            this.zipcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zipcode.IntDigit = 13;
            this.zipcode.IsFloat = true;
            this.zipcode.IsNotInNegative = false;
            this.zipcode.IsNotNull = false;
            this.zipcode.IsNull = false;
            this.zipcode.IsPostCode = false;
            this.zipcode.IsTelephone = false;
            this.zipcode.Location = new System.Drawing.Point(380, 61);
            this.zipcode.MaxLength = 6;
            this.zipcode.Name = "zipcode";
            this.zipcode.Size = new System.Drawing.Size(187, 21);
            this.zipcode.TabIndex = 33;
            this.zipcode.Tag = "zip_code";
            this.zipcode.TagLabel = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(631, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 23);
            this.label9.TabIndex = 32;
            this.label9.Text = "通讯地址：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(550, 156);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 17;
            this.btnApply.Text = "确认(&M)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // addr
            // 
            this.addr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.addr.IsNotNull = false;
            this.addr.IsNull = false;
            this.addr.IsPostCode = false;
            this.addr.IsTelephone = false;
            this.addr.Location = new System.Drawing.Point(95, 115);
            this.addr.MaxLength = 255;
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(472, 21);
            this.addr.TabIndex = 31;
            this.addr.Tag = "addr";
            this.addr.TagLabel = "";
            this.addr.TextToLower = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(308, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 30;
            this.label5.Text = "邮政编码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 28;
            this.label3.Text = "*客户名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_name
            // 
            this.cust_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cust_name.IsNotNull = false;
            this.cust_name.IsNull = false;
            this.cust_name.IsPostCode = false;
            this.cust_name.IsTelephone = false;
            this.cust_name.Location = new System.Drawing.Point(95, 59);
            this.cust_name.MaxLength = 255;
            this.cust_name.Name = "cust_name";
            this.cust_name.Size = new System.Drawing.Size(187, 21);
            this.cust_name.TabIndex = 27;
            this.cust_name.Tag = "cust_name";
            this.cust_name.TagLabel = "";
            this.cust_name.TextToLower = false;
            // 
            // cmbCertType
            // 
            this.cmbCertType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = false;
            this.cmbCertType.Location = new System.Drawing.Point(95, 85);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new System.Drawing.Size(187, 22);
            this.cmbCertType.TabIndex = 26;
            this.cmbCertType.Tag = "cert_type_id";
            this.cmbCertType.TagLabel = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(302, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 23);
            this.label6.TabIndex = 22;
            this.label6.Text = "*证件号码：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCertNum
            // 
            this.txtCertNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertNum.IsNotNull = false;
            this.txtCertNum.IsNull = false;
            this.txtCertNum.IsPostCode = false;
            this.txtCertNum.IsTelephone = false;
            this.txtCertNum.Location = new System.Drawing.Point(380, 86);
            this.txtCertNum.MaxLength = 255;
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(187, 21);
            this.txtCertNum.TabIndex = 21;
            this.txtCertNum.Tag = "cert_num";
            this.txtCertNum.TagLabel = "";
            this.txtCertNum.TextToLower = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(17, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 23);
            this.label7.TabIndex = 20;
            this.label7.Text = "*证件类型：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(700, 38);
            this.label8.TabIndex = 12;
            this.label8.Text = "证件号码和手机号作为领奖凭证，证件号码通过此次认证后不可更改！证件名称需与客户名称一致！邮政编码和通讯地址作为奖品邮寄地址！";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmcertifyIdentity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 388);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmcertifyIdentity";
            this.Text = "身份认证";
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private GroupBoxGold groupBoxGold2;
		private ComboBoxChar cmbQuestion1;
		private System.Windows.Forms.Label label11;
		private TextBoxChar txtAnswer2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private TextBoxChar txtAnswer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private GroupBoxGold gbInfo;
		private ComboBoxChar cmbCertType;
		private System.Windows.Forms.Label label6;
		private TextBoxChar txtCertNum;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private ButtonGold btnCancel;
		private ButtonGold btnApply;
		private System.Windows.Forms.Label label9;
		private TextBoxChar addr;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private TextBoxChar cust_name;
        private TextBoxNumber zipcode;
        private ComboBoxChar cmbQuestion2;
        private ButtonGold btnQuery;
	}
}
