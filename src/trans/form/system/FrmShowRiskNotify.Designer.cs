namespace veldadex.trans.form.system
{
    partial class FrmShowRiskNotify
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.MessageContent = new veldadex.control.TextBoxChar();
            this.txtDate = new veldadex.control.TextBoxChar();
            this.txtZhuibao = new veldadex.control.TextBoxChar();
            this.txtRiskDegree = new veldadex.control.TextBoxChar();
            this.txtAcctNo = new veldadex.control.TextBoxChar();
            this.MessageTitle = new veldadex.control.TextBoxChar();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.MessageContent);
            this.groupBoxGold1.Controls.Add(this.txtDate);
            this.groupBoxGold1.Controls.Add(this.txtZhuibao);
            this.groupBoxGold1.Controls.Add(this.txtRiskDegree);
            this.groupBoxGold1.Controls.Add(this.txtAcctNo);
            this.groupBoxGold1.Controls.Add(this.MessageTitle);
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Controls.Add(this.labelQryImp6);
            this.groupBoxGold1.Controls.Add(this.labelQryImp5);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 3);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(497, 290);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // MessageContent
            // 
            this.MessageContent.Enabled = false;
            this.MessageContent.IsNotNull = false;
            this.MessageContent.IsNull = false;
            this.MessageContent.IsPostCode = false;
            this.MessageContent.IsTelephone = false;
            this.MessageContent.Location = new System.Drawing.Point(104, 113);
            this.MessageContent.MaxLength = 0;
            this.MessageContent.Multiline = true;
            this.MessageContent.Name = "MessageContent";
            this.MessageContent.Size = new System.Drawing.Size(385, 129);
            this.MessageContent.TabIndex = 7;
            this.MessageContent.TagLabel = "";
            this.MessageContent.TextToLower = false;
            // 
            // txtDate
            // 
            this.txtDate.Enabled = false;
            this.txtDate.IsNotNull = false;
            this.txtDate.IsNull = false;
            this.txtDate.IsPostCode = false;
            this.txtDate.IsTelephone = false;
            this.txtDate.Location = new System.Drawing.Point(347, 81);
            this.txtDate.MaxLength = 0;
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(142, 21);
            this.txtDate.TabIndex = 7;
            this.txtDate.TagLabel = "";
            this.txtDate.TextToLower = false;
            // 
            // txtZhuibao
            // 
            this.txtZhuibao.Enabled = false;
            this.txtZhuibao.IsNotNull = false;
            this.txtZhuibao.IsNull = false;
            this.txtZhuibao.IsPostCode = false;
            this.txtZhuibao.IsTelephone = false;
            this.txtZhuibao.Location = new System.Drawing.Point(104, 81);
            this.txtZhuibao.MaxLength = 0;
            this.txtZhuibao.Name = "txtZhuibao";
            this.txtZhuibao.Size = new System.Drawing.Size(154, 21);
            this.txtZhuibao.TabIndex = 7;
            this.txtZhuibao.TagLabel = "";
            this.txtZhuibao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZhuibao.TextToLower = false;
            // 
            // txtRiskDegree
            // 
            this.txtRiskDegree.Enabled = false;
            this.txtRiskDegree.IsNotNull = false;
            this.txtRiskDegree.IsNull = false;
            this.txtRiskDegree.IsPostCode = false;
            this.txtRiskDegree.IsTelephone = false;
            this.txtRiskDegree.Location = new System.Drawing.Point(347, 51);
            this.txtRiskDegree.MaxLength = 0;
            this.txtRiskDegree.Name = "txtRiskDegree";
            this.txtRiskDegree.Size = new System.Drawing.Size(142, 21);
            this.txtRiskDegree.TabIndex = 7;
            this.txtRiskDegree.TagLabel = "";
            this.txtRiskDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiskDegree.TextToLower = false;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Enabled = false;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(104, 51);
            this.txtAcctNo.MaxLength = 0;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(154, 21);
            this.txtAcctNo.TabIndex = 7;
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            // 
            // MessageTitle
            // 
            this.MessageTitle.Enabled = false;
            this.MessageTitle.IsNotNull = false;
            this.MessageTitle.IsNull = false;
            this.MessageTitle.IsPostCode = false;
            this.MessageTitle.IsTelephone = false;
            this.MessageTitle.Location = new System.Drawing.Point(104, 20);
            this.MessageTitle.MaxLength = 0;
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Size = new System.Drawing.Size(386, 21);
            this.MessageTitle.TabIndex = 7;
            this.MessageTitle.TagLabel = "";
            this.MessageTitle.TextToLower = false;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.Location = new System.Drawing.Point(412, 257);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 6;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "风险通知内容";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.Location = new System.Drawing.Point(7, 116);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp6.TabIndex = 4;
            this.labelQryImp6.Text = "风险通知内容";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "交易日期";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.Location = new System.Drawing.Point(279, 88);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp5.TabIndex = 2;
            this.labelQryImp5.Text = "交易日期";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "客户风险度";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(267, 57);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "客户风险度";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "追保金额";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(31, 88);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp4.TabIndex = 2;
            this.labelQryImp4.Text = "追保金额";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "相关交易编码";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(7, 57);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "相关交易编码";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "风险通知标题";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(7, 24);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 2;
            this.labelQryImp1.Text = "风险通知标题";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmShowRiskNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 304);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmShowRiskNotify";
            this.Text = "风险通知";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.query.LabelQueryImp labelQryImp5;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private veldadex.control.query.LabelQueryImp labelQryImp4;
        private veldadex.control.query.LabelQueryImp labelQryImp6;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.TextBoxChar txtDate;
        private veldadex.control.TextBoxChar txtZhuibao;
        private veldadex.control.TextBoxChar txtRiskDegree;
        private veldadex.control.TextBoxChar txtAcctNo;
        private veldadex.control.TextBoxChar MessageTitle;
        private veldadex.control.TextBoxChar MessageContent;
    }
}
