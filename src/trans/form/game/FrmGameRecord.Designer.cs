namespace veldadex.trans.form.game
{
    partial class FrmGameRecord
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbResult = new veldadex.control.GroupBoxGold();
            this.dataGridViewGold1 = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dateTimePickerGold1 = new veldadex.control.DateTimePickerGold();
            this.buttonGold2 = new veldadex.control.ButtonGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.dateTimePickerGold2 = new veldadex.control.DateTimePickerGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGold1)).BeginInit();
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
            this.gbResult.Controls.Add(this.dataGridViewGold1);
            this.gbResult.Location = new System.Drawing.Point(6, 111);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(570, 286);
            this.gbResult.TabIndex = 2;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "大赛结果";
            // 
            // dataGridViewGold1
            // 
            this.dataGridViewGold1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dataGridViewGold1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGold1.AutoSaveConfig = true;
            this.dataGridViewGold1.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGold1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewGold1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGold1.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewGold1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewGold1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGold1.ExcelTableName = "数据列表";
            this.dataGridViewGold1.IsDispInvRowColor = true;
            this.dataGridViewGold1.IsViewRowNum = true;
            this.dataGridViewGold1.LeaveChecked = true;
            this.dataGridViewGold1.Location = new System.Drawing.Point(3, 17);
            this.dataGridViewGold1.Name = "dataGridViewGold1";
            this.dataGridViewGold1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewGold1.RowTemplate.Height = 23;
            this.dataGridViewGold1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGold1.Size = new System.Drawing.Size(564, 266);
            this.dataGridViewGold1.StartRowNum = 0;
            this.dataGridViewGold1.TabIndex = 0;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.dateTimePickerGold2);
            this.groupBoxGold1.Controls.Add(this.dateTimePickerGold1);
            this.groupBoxGold1.Controls.Add(this.buttonGold2);
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(570, 85);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // dateTimePickerGold1
            // 
            this.dateTimePickerGold1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerGold1.Location = new System.Drawing.Point(364, 13);
            this.dateTimePickerGold1.Name = "dateTimePickerGold1";
            this.dateTimePickerGold1.Size = new System.Drawing.Size(151, 21);
            this.dateTimePickerGold1.TabIndex = 1;
            // 
            // buttonGold2
            // 
            this.buttonGold2.Location = new System.Drawing.Point(489, 53);
            this.buttonGold2.Name = "buttonGold2";
            this.buttonGold2.Size = new System.Drawing.Size(75, 23);
            this.buttonGold2.TabIndex = 5;
            this.buttonGold2.Text = "关闭(&C)";
            this.buttonGold2.UseVisualStyleBackColor = true;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Location = new System.Drawing.Point(408, 53);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 4;
            this.buttonGold1.Text = "查询(&Q)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "起始日期：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(28, 17);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 3;
            this.labelQryImp2.Text = "起始日期：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "截止日期：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(293, 17);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "截止日期：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerGold2
            // 
            this.dateTimePickerGold2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerGold2.Location = new System.Drawing.Point(99, 13);
            this.dateTimePickerGold2.Name = "dateTimePickerGold2";
            this.dateTimePickerGold2.Size = new System.Drawing.Size(151, 21);
            this.dateTimePickerGold2.TabIndex = 6;
            this.dateTimePickerGold2.ValueChanged += new System.EventHandler(this.dateTimePickerGold2_ValueChanged);
            // 
            // FrmGameRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 427);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmGameRecord";
            this.Text = "大赛结果公布";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGold1)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.DataGridViewGold dataGridViewGold1;
        private veldadex.control.GroupBoxGold gbResult;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.ButtonGold buttonGold2;
        private veldadex.control.DateTimePickerGold dateTimePickerGold1;
        private veldadex.control.DateTimePickerGold dateTimePickerGold2;
    }
}
