namespace veldadex.trans.form.trader
{
    partial class FrmProdStat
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBoxGold = new veldadex.control.GroupBoxGold();
            this.gbDefer = new veldadex.control.GroupBoxGold();
            this.dgvDefer = new veldadex.control.DataGridViewGold();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbForward = new veldadex.control.GroupBoxGold();
            this.dgvForward = new veldadex.control.DataGridViewGold();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSpot = new veldadex.control.GroupBoxGold();
            this.dgvSpot = new veldadex.control.DataGridViewGold();
            this.ProdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnExit = new veldadex.control.ButtonGold();
            this.WorkGroupBoxGold.SuspendLayout();
            this.gbDefer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefer)).BeginInit();
            this.gbForward.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForward)).BeginInit();
            this.gbSpot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpot)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBoxGold
            // 
            this.WorkGroupBoxGold.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBoxGold.Controls.Add(this.gbDefer);
            this.WorkGroupBoxGold.Controls.Add(this.gbForward);
            this.WorkGroupBoxGold.Controls.Add(this.gbSpot);
            this.WorkGroupBoxGold.Location = new System.Drawing.Point(7, 5);
            this.WorkGroupBoxGold.Name = "WorkGroupBoxGold";
            this.WorkGroupBoxGold.Size = new System.Drawing.Size(615, 259);
            this.WorkGroupBoxGold.TabIndex = 0;
            this.WorkGroupBoxGold.TabStop = false;
            // 
            // gbDefer
            // 
            this.gbDefer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDefer.Controls.Add(this.dgvDefer);
            this.gbDefer.Location = new System.Drawing.Point(408, 14);
            this.gbDefer.Name = "gbDefer";
            this.gbDefer.Size = new System.Drawing.Size(195, 233);
            this.gbDefer.TabIndex = 0;
            this.gbDefer.TabStop = false;
            this.gbDefer.Text = "延期（T+D）市场";
            // 
            // dgvDefer
            // 
            this.dgvDefer.AllowUserToAddRows = false;
            this.dgvDefer.AllowUserToDeleteRows = false;
            this.dgvDefer.AllowUserToResizeRows = false;
            this.dgvDefer.AutoSaveConfig = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDefer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDefer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvDefer.ConfigName = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefer.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDefer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDefer.IsDispInvRowColor = true;
            this.dgvDefer.IsViewRowNum = true;
            this.dgvDefer.Location = new System.Drawing.Point(3, 17);
            this.dgvDefer.Name = "dgvDefer";
            this.dgvDefer.RowHeadersWidth = 20;
            this.dgvDefer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDefer.RowTemplate.Height = 23;
            this.dgvDefer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefer.Size = new System.Drawing.Size(189, 213);
            this.dgvDefer.StartRowNum = 0;
            this.dgvDefer.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 78.17259F;
            this.dataGridViewTextBoxColumn3.HeaderText = "合约名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.FillWeight = 121.8274F;
            this.dataGridViewTextBoxColumn4.HeaderText = "交易状态";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // gbForward
            // 
            this.gbForward.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbForward.Controls.Add(this.dgvForward);
            this.gbForward.Location = new System.Drawing.Point(207, 14);
            this.gbForward.Name = "gbForward";
            this.gbForward.Size = new System.Drawing.Size(195, 233);
            this.gbForward.TabIndex = 0;
            this.gbForward.TabStop = false;
            this.gbForward.Text = "远期（T+5）市场";
            // 
            // dgvForward
            // 
            this.dgvForward.AllowUserToAddRows = false;
            this.dgvForward.AllowUserToDeleteRows = false;
            this.dgvForward.AllowUserToResizeRows = false;
            this.dgvForward.AutoSaveConfig = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvForward.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvForward.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvForward.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvForward.ConfigName = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvForward.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvForward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForward.IsDispInvRowColor = true;
            this.dgvForward.IsViewRowNum = true;
            this.dgvForward.Location = new System.Drawing.Point(3, 17);
            this.dgvForward.Name = "dgvForward";
            this.dgvForward.RowHeadersWidth = 20;
            this.dgvForward.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvForward.RowTemplate.Height = 23;
            this.dgvForward.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForward.Size = new System.Drawing.Size(189, 213);
            this.dgvForward.StartRowNum = 0;
            this.dgvForward.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 78.17259F;
            this.dataGridViewTextBoxColumn1.HeaderText = "合约名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 121.8274F;
            this.dataGridViewTextBoxColumn2.HeaderText = "交易状态";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // gbSpot
            // 
            this.gbSpot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbSpot.Controls.Add(this.dgvSpot);
            this.gbSpot.Location = new System.Drawing.Point(6, 14);
            this.gbSpot.Name = "gbSpot";
            this.gbSpot.Size = new System.Drawing.Size(195, 233);
            this.gbSpot.TabIndex = 0;
            this.gbSpot.TabStop = false;
            this.gbSpot.Text = "现货市场";
            // 
            // dgvSpot
            // 
            this.dgvSpot.AllowUserToAddRows = false;
            this.dgvSpot.AllowUserToDeleteRows = false;
            this.dgvSpot.AllowUserToResizeRows = false;
            this.dgvSpot.AutoSaveConfig = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSpot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProdCode,
            this.status});
            this.dgvSpot.ConfigName = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpot.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSpot.IsDispInvRowColor = true;
            this.dgvSpot.IsViewRowNum = true;
            this.dgvSpot.Location = new System.Drawing.Point(3, 17);
            this.dgvSpot.Name = "dgvSpot";
            this.dgvSpot.RowHeadersWidth = 20;
            this.dgvSpot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSpot.RowTemplate.Height = 23;
            this.dgvSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpot.Size = new System.Drawing.Size(189, 213);
            this.dgvSpot.StartRowNum = 0;
            this.dgvSpot.TabIndex = 0;
            // 
            // ProdCode
            // 
            this.ProdCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ProdCode.FillWeight = 78.17259F;
            this.ProdCode.HeaderText = "合约名称";
            this.ProdCode.Name = "ProdCode";
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.FillWeight = 121.8274F;
            this.status.HeaderText = "交易状态";
            this.status.Name = "status";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnExit);
            this.groupBoxGold1.Location = new System.Drawing.Point(12, 265);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(610, 47);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(520, 20);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmProdStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(631, 324);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.WorkGroupBoxGold);
            this.Name = "FrmProdStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合约交易状态";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProdStat_FormClosing);
            this.Load += new System.EventHandler(this.FrmProdStat_Load);
            this.WorkGroupBoxGold.ResumeLayout(false);
            this.gbDefer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefer)).EndInit();
            this.gbForward.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForward)).EndInit();
            this.gbSpot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpot)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBoxGold;
        private veldadex.control.GroupBoxGold gbSpot;
        private veldadex.control.DataGridViewGold dgvSpot;
        private System.Windows.Forms.DataGridViewTextBoxColumn instID;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private veldadex.control.GroupBoxGold gbDefer;
        private veldadex.control.DataGridViewGold dgvDefer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private veldadex.control.GroupBoxGold gbForward;
        private veldadex.control.DataGridViewGold dgvForward;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdCode;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnExit;
    }
}
