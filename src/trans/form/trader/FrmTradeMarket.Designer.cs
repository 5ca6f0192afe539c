namespace veldadex.trans.form.trader
{
    partial class FrmTradeMarket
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dgvMarketProd = new veldadex.control.DataGridViewGold();
            this.cmsMarket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuProdSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdField = new System.Windows.Forms.ToolStripMenuItem();
            this.mmenuProdDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewDeliQuo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdStat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConSignMarket = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMarketPrice = new veldadex.control.DataGridViewGold();
            this.Way = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketProd)).BeginInit();
            this.cmsMarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -15);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(928, 395);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(0, 15);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Size = new System.Drawing.Size(928, 381);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dgvMarketProd);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvMarketPrice);
            this.splitContainer3.Size = new System.Drawing.Size(926, 340);
            this.splitContainer3.SplitterDistance = 705;
            this.splitContainer3.TabIndex = 0;
            // 
            // dgvMarketProd
            // 
            this.dgvMarketProd.AllowUserToAddRows = false;
            this.dgvMarketProd.AllowUserToDeleteRows = false;
            this.dgvMarketProd.AllowUserToOrderColumns = true;
            this.dgvMarketProd.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.Lavender;
            this.dgvMarketProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvMarketProd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMarketProd.AutoSaveConfig = true;
            this.dgvMarketProd.BackgroundColor = System.Drawing.SystemColors.ControlText;
            this.dgvMarketProd.CheckBoxes = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMarketProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvMarketProd.ConfigName = "";
            this.dgvMarketProd.ContextMenuStrip = this.cmsMarket;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketProd.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvMarketProd.ExcelTableName = "数据列表";
            this.dgvMarketProd.IsDispInvRowColor = false;
            this.dgvMarketProd.IsViewRowNum = false;
            this.dgvMarketProd.LeaveChecked = true;
            this.dgvMarketProd.Location = new System.Drawing.Point(0, 0);
            this.dgvMarketProd.MultiSelect = false;
            this.dgvMarketProd.Name = "dgvMarketProd";
            this.dgvMarketProd.ReadOnly = true;
            this.dgvMarketProd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            this.dgvMarketProd.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketProd.RowTemplate.Height = 23;
            this.dgvMarketProd.RowTemplate.ReadOnly = true;
            this.dgvMarketProd.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarketProd.Size = new System.Drawing.Size(705, 340);
            this.dgvMarketProd.StartRowNum = 0;
            this.dgvMarketProd.TabIndex = 0;
            this.dgvMarketProd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMarketProd_MouseDown);
            this.dgvMarketProd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMarketProd_RowEnter);
            this.dgvMarketProd.Leave += new System.EventHandler(this.dgvMarketProd_Leave);
            this.dgvMarketProd.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMarketProd_RowStateChanged);
            // 
            // cmsMarket
            // 
            this.cmsMarket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProdSort,
            this.menuProdField,
            this.mmenuProdDetail,
            this.menuViewDeliQuo,
            this.menuProdStat,
            this.menuConSignMarket});
            this.cmsMarket.Name = "cmsMarket";
            this.cmsMarket.Size = new System.Drawing.Size(143, 136);
            // 
            // menuProdSort
            // 
            this.menuProdSort.Name = "menuProdSort";
            this.menuProdSort.Size = new System.Drawing.Size(142, 22);
            this.menuProdSort.Text = "设置显示顺序";
            this.menuProdSort.Click += new System.EventHandler(this.menuProdSort_Click);
            // 
            // menuProdField
            // 
            this.menuProdField.Name = "menuProdField";
            this.menuProdField.Size = new System.Drawing.Size(142, 22);
            this.menuProdField.Text = "设置显示字段";
            this.menuProdField.Click += new System.EventHandler(this.menuProdField_Click);
            // 
            // mmenuProdDetail
            // 
            this.mmenuProdDetail.Name = "mmenuProdDetail";
            this.mmenuProdDetail.Size = new System.Drawing.Size(142, 22);
            this.mmenuProdDetail.Text = "显示详细行情";
            this.mmenuProdDetail.Click += new System.EventHandler(this.mmenuProdDetail_Click);
            // 
            // menuViewDeliQuo
            // 
            this.menuViewDeliQuo.Name = "menuViewDeliQuo";
            this.menuViewDeliQuo.Size = new System.Drawing.Size(142, 22);
            this.menuViewDeliQuo.Text = "显示交收行情";
            this.menuViewDeliQuo.Click += new System.EventHandler(this.menuViewDeliQuo_Click);
            // 
            // menuProdStat
            // 
            this.menuProdStat.Name = "menuProdStat";
            this.menuProdStat.Size = new System.Drawing.Size(142, 22);
            this.menuProdStat.Text = "显示交易状态";
            this.menuProdStat.Click += new System.EventHandler(this.menuProdStat_Click);
            // 
            // menuConSignMarket
            // 
            this.menuConSignMarket.Name = "menuConSignMarket";
            this.menuConSignMarket.Size = new System.Drawing.Size(142, 22);
            this.menuConSignMarket.Text = "隐藏委托行情";
            this.menuConSignMarket.Click += new System.EventHandler(this.menuConSignMarket_Click);
            // 
            // dgvMarketPrice
            // 
            this.dgvMarketPrice.AllowUserToAddRows = false;
            this.dgvMarketPrice.AllowUserToDeleteRows = false;
            this.dgvMarketPrice.AllowUserToOrderColumns = true;
            this.dgvMarketPrice.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketPrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvMarketPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMarketPrice.AutoSaveConfig = true;
            this.dgvMarketPrice.BackgroundColor = System.Drawing.SystemColors.ControlText;
            this.dgvMarketPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMarketPrice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMarketPrice.CheckBoxes = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMarketPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvMarketPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMarketPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Way,
            this.Price,
            this.Amount});
            this.dgvMarketPrice.ConfigName = "";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketPrice.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvMarketPrice.ExcelTableName = "数据列表";
            this.dgvMarketPrice.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvMarketPrice.IsDispInvRowColor = true;
            this.dgvMarketPrice.IsViewRowNum = true;
            this.dgvMarketPrice.LeaveChecked = true;
            this.dgvMarketPrice.Location = new System.Drawing.Point(0, 0);
            this.dgvMarketPrice.MultiSelect = false;
            this.dgvMarketPrice.Name = "dgvMarketPrice";
            this.dgvMarketPrice.ReadOnly = true;
            this.dgvMarketPrice.RowHeadersVisible = false;
            this.dgvMarketPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            this.dgvMarketPrice.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvMarketPrice.RowTemplate.Height = 16;
            this.dgvMarketPrice.RowTemplate.ReadOnly = true;
            this.dgvMarketPrice.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarketPrice.Size = new System.Drawing.Size(217, 340);
            this.dgvMarketPrice.StartRowNum = 0;
            this.dgvMarketPrice.TabIndex = 1;
            this.dgvMarketPrice.Leave += new System.EventHandler(this.dgvMarketPrice_Leave);
            // 
            // Way
            // 
            this.Way.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Way.FillWeight = 40F;
            this.Way.HeaderText = "合约品种";
            this.Way.Name = "Way";
            this.Way.ReadOnly = true;
            this.Way.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Price
            // 
            this.Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle32;
            this.Price.FillWeight = 30F;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle33;
            this.Amount.FillWeight = 30F;
            this.Amount.HeaderText = "数量";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmTradeMarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 382);
            this.Controls.Add(this.WorkGroupBox);
            this.DoubleBuffered = true;
            this.Name = "FrmTradeMarket";
            this.Text = "FrmTradeMarket";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTradeMarket_FormClosing);
            this.Load += new System.EventHandler(this.FrmTradeMarket_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketProd)).EndInit();
            this.cmsMarket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox WorkGroupBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private veldadex.control.DataGridViewGold dgvMarketProd;
        private veldadex.control.DataGridViewGold dgvMarketPrice;
        private System.Windows.Forms.ContextMenuStrip cmsMarket;
        private System.Windows.Forms.ToolStripMenuItem mmenuProdDetail;
        private System.Windows.Forms.ToolStripMenuItem menuProdSort;
        private System.Windows.Forms.ToolStripMenuItem menuProdField;
        private System.Windows.Forms.ToolStripMenuItem menuViewDeliQuo;
        private System.Windows.Forms.ToolStripMenuItem menuProdStat;
        private System.Windows.Forms.ToolStripMenuItem menuConSignMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn Way;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;

    }
}
