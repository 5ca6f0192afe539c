namespace veldadex.trans.form.game
{
    partial class FrmGameResult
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
            this.dataGridViewGold1 = new veldadex.control.DataGridViewGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.buttonGold2 = new veldadex.control.ButtonGold();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.comboBoxChar4 = new veldadex.control.ComboBoxChar();
            this.comboBoxChar3 = new veldadex.control.ComboBoxChar();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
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
            // buttonGold1
            // 
            this.buttonGold1.Location = new System.Drawing.Point(402, 54);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 4;
            this.buttonGold1.Text = "查询(&Q)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            // 
            // buttonGold2
            // 
            this.buttonGold2.Location = new System.Drawing.Point(483, 54);
            this.buttonGold2.Name = "buttonGold2";
            this.buttonGold2.Size = new System.Drawing.Size(75, 23);
            this.buttonGold2.TabIndex = 5;
            this.buttonGold2.Text = "关闭(&C)";
            this.buttonGold2.UseVisualStyleBackColor = true;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "代理机构：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(20, 29);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 10;
            this.labelQryImp4.Text = "代理机构：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "大赛名称：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(301, 29);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 11;
            this.labelQryImp3.Text = "大赛名称：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChar4
            // 
            this.comboBoxChar4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar4.FormattingEnabled = true;
            this.comboBoxChar4.IsNotNull = false;
            this.comboBoxChar4.IsNull = false;
            this.comboBoxChar4.Location = new System.Drawing.Point(82, 24);
            this.comboBoxChar4.Name = "comboBoxChar4";
            this.comboBoxChar4.SelectedItemValue = "";
            this.comboBoxChar4.Size = new System.Drawing.Size(121, 22);
            this.comboBoxChar4.TabIndex = 12;
            this.comboBoxChar4.TagLabel = "";
            // 
            // comboBoxChar3
            // 
            this.comboBoxChar3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar3.FormattingEnabled = true;
            this.comboBoxChar3.IsNotNull = false;
            this.comboBoxChar3.IsNull = false;
            this.comboBoxChar3.Location = new System.Drawing.Point(367, 26);
            this.comboBoxChar3.Name = "comboBoxChar3";
            this.comboBoxChar3.SelectedItemValue = "";
            this.comboBoxChar3.Size = new System.Drawing.Size(121, 22);
            this.comboBoxChar3.TabIndex = 13;
            this.comboBoxChar3.TagLabel = "";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.comboBoxChar3);
            this.groupBoxGold1.Controls.Add(this.comboBoxChar4);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.buttonGold2);
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(570, 85);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // FrmGameResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 427);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmGameResult";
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
        private veldadex.control.ComboBoxChar comboBoxChar3;
        private veldadex.control.ComboBoxChar comboBoxChar4;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private veldadex.control.query.LabelQueryImp labelQryImp4;
        private veldadex.control.ButtonGold buttonGold2;
        private veldadex.control.ButtonGold buttonGold1;
    }
}
