/*
 * Window listing deferred-delivery quantities per contract. On Load it adds one row for each
 * cached product whose market_id is "02". It then fills that row's four quantity columns from the
 * quotation held in Global.GHtDeliQuotation. While open, the form publishes itself through
 * Global.GDeferDeliQuo and clears that reference when closing. Updates can then be passed to
 * SetDeferDeliveryQuotation, which moves to the UI thread when needed and updates the matching
 * row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;

namespace veldadex.trans.form.trader
{
	/// <summary>
	/// 延期交收市场行情
	/// </summary>
	public class FrmDeferDeliveryQuotation : PopupForm
    {
        /// <summary>
        /// Cell positions within a row; they follow the order in which InitializeComponent adds the
        /// columns, and both Load and SetDeferDeliveryQuotation index cells by them.
        /// </summary>
        public const int PROD_CODE_INDEX = 0;
        public const int PROD_NAME_INDEX = 1;
        public const int BID_LOT_INDEX = 2;
        public const int ASK_LOT_INDEX = 3;
        public const int MIDD_BIS_LOT_INDEX = 4;
        public const int MIDD_ASK_LOT_INDEX = 5;        
        private System.Windows.Forms.GroupBox WorkGroupBox;
        private veldadex.control.DataGridViewGold dgvDeferDeliQuo;
        private System.Windows.Forms.DataGridViewTextBoxColumn instID;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bidLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn askLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn midBidLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn midAskLot;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold buttonGold1;
        
		private System.ComponentModel.IContainer components = null;

		public FrmDeferDeliveryQuotation()
		{
			InitializeComponent();					
		}
		
		protected override void Dispose(bool disposing)
		{		
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}
		
		private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.dgvDeferDeliQuo = new veldadex.control.DataGridViewGold();
            this.instID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bidLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.askLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midBidLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midAskLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeferDeliQuo)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            //
            // WorkGroupBox
            //
            this.WorkGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WorkGroupBox.Controls.Add(this.dgvDeferDeliQuo);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(477, 138);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;

            // 
            // dgvDeferDeliQuo
            // 
            this.dgvDeferDeliQuo.AllowUserToAddRows = false;
            this.dgvDeferDeliQuo.AllowUserToDeleteRows = false;
            this.dgvDeferDeliQuo.AllowUserToOrderColumns = true;
            this.dgvDeferDeliQuo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvDeferDeliQuo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeferDeliQuo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDeferDeliQuo.AutoSaveConfig = false;
            this.dgvDeferDeliQuo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeferDeliQuo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDeferDeliQuo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeferDeliQuo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.instID,
            this.name,
            this.bidLot,
            this.askLot,
            this.midBidLot,
            this.midAskLot});
            this.dgvDeferDeliQuo.ConfigName = "dgvDeferDeliQuoConfig";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeferDeliQuo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDeferDeliQuo.ExcelTableName = "数据列表";
            this.dgvDeferDeliQuo.IsDispInvRowColor = true;
            this.dgvDeferDeliQuo.IsViewRowNum = true;
            this.dgvDeferDeliQuo.LeaveChecked = true;
            this.dgvDeferDeliQuo.Location = new System.Drawing.Point(7, 15);
            this.dgvDeferDeliQuo.Name = "dgvDeferDeliQuo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeferDeliQuo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDeferDeliQuo.RowHeadersWidth = 22;
            this.dgvDeferDeliQuo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.dgvDeferDeliQuo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDeferDeliQuo.RowTemplate.Height = 23;
            this.dgvDeferDeliQuo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeferDeliQuo.Size = new System.Drawing.Size(464, 117);
            this.dgvDeferDeliQuo.StartRowNum = 0;
            this.dgvDeferDeliQuo.TabIndex = 0;
            // 
            // instID
            // 
            this.instID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.instID.HeaderText = "合约代码";
            this.instID.Name = "instID";
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "合约名称";
            this.name.Name = "name";
            // 
            // bidLot
            // 
            this.bidLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bidLot.HeaderText = "收金数量";
            this.bidLot.Name = "bidLot";
            // 
            // askLot
            // 
            this.askLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.askLot.HeaderText = "交金数量";
            this.askLot.Name = "askLot";
            // 
            // midBidLot
            // 
            this.midBidLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.midBidLot.HeaderText = "中立仓收金";
            this.midBidLot.Name = "midBidLot";
            // 
            // midAskLot
            // 
            this.midAskLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.midAskLot.HeaderText = "中立仓交金";
            this.midAskLot.Name = "midAskLot";
            //
            // groupBoxGold1
            //
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 134);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(477, 47);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            //
            // buttonGold1
            //
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.Location = new System.Drawing.Point(396, 16);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 1;
            this.buttonGold1.Text = "关闭";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            //
            // FrmDeferDeliveryQuotation
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(491, 188);
            Controls.Add(this.groupBoxGold1);
            Controls.Add(WorkGroupBox);
            Cursor = System.Windows.Forms.Cursors.Default;
            Name = "FrmDeferDeliveryQuotation";
            Text = "延期市场交收行情";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDeferDeliveryQuotation_FormClosing);
            Leave += new System.EventHandler(this.FrmDeferDeliveryQuotation_Leave);
            Load += new System.EventHandler(this.FrmDeferDeliveryQuotation_Load);
            this.WorkGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeferDeliQuo)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		
        #region 启动

		private void FrmDeferDeliveryQuotation_Load(object sender, System.EventArgs e)
		{						
            // 清除所有行
            dgvDeferDeliQuo.Rows.Clear();
                        
            // Cells without a value display "0", so a contract with no quotation yet shows zero
            // quantities.
            dgvDeferDeliQuo.DefaultCellStyle.NullValue = "0";
            ProdCode[] prodCodes = DBCache.GetProdCode(false);
            foreach (ProdCode pc in prodCodes)
            {
                if ("02" == pc.market_id)
                {
                    DataGridViewRow row = dgvDeferDeliQuo.Rows[dgvDeferDeliQuo.Rows.Add()];
                    row.Cells[PROD_CODE_INDEX].Value = pc.prod_code;
                    row.Cells[PROD_NAME_INDEX].Value = pc.prod_name;

                    // If this lookup yields null, SetDeferDeliveryQuotation returns at once and
                    // the row keeps its zero display.
                    BcMsgTDeferDeliveryQuotation quo = (BcMsgTDeferDeliveryQuotation)Global.GHtDeliQuotation[pc.prod_code];
                    SetDeferDeliveryQuotation(quo);
                }
            }
            dgvDeferDeliQuo.SetInvRowBackColor();

            TopMost = true;
            // The instance is published only after all rows exist, so a pushed update can find its
            // row.
            Global.GDeferDeliQuo = this;
		}
		
		private delegate void DelegateSetDeferDeliveryQuotation(BcMsgTDeferDeliveryQuotation quo);
		public void SetDeferDeliveryQuotation(BcMsgTDeferDeliveryQuotation quo)
		{		    
		    // Quotations that are null or have an empty instID are dropped without any change.
		    if (quo == null || quo.instID.Length == 0)
		        return;		        
		    
			// A call from another thread is reposted with BeginInvoke, which returns without
			// waiting; the reposted call then runs this branch on the UI thread.
			if(!dgvDeferDeliQuo.InvokeRequired)
			{
			    String instID;
			    foreach(DataGridViewRow row in dgvDeferDeliQuo.Rows)
			    {
			        // Rows are scanned linearly by contract code and the loop stops at the first
			        // match; a quotation whose code has no row changes nothing.
			        instID = row.Cells[PROD_CODE_INDEX].Value.ToString();			        
			        if(instID == quo.instID)
			        {
			            row.Cells[BID_LOT_INDEX].Value = quo.bidLot.ToString();
			            row.Cells[ASK_LOT_INDEX].Value = quo.askLot.ToString();
			            row.Cells[MIDD_BIS_LOT_INDEX].Value = quo.midBidLot.ToString();
			            row.Cells[MIDD_ASK_LOT_INDEX].Value = quo.midAskLot.ToString();
			            break;
			        }
			    }			    
			}
			else
			{
				DelegateSetDeferDeliveryQuotation d=new DelegateSetDeferDeliveryQuotation(this.SetDeferDeliveryQuotation);
				this.BeginInvoke(d,new object[]{quo});
			}			
		}
		
		private void FrmDeferDeliveryQuotation_Leave(object sender, System.EventArgs e)
        {
            // Every row is deselected when focus leaves the form.
            for (int i = 0; i < dgvDeferDeliQuo.Rows.Count; i++)
            {
                dgvDeferDeliQuo.Rows[i].Selected = false;
            }
        }

		private void FrmDeferDeliveryQuotation_FormClosing(object sender, FormClosingEventArgs e)
		{			
            // This ends the publication made in Load.
            Global.GDeferDeliQuo = null;
		}
        #endregion

        private void buttonGold1_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosing, which clears the global reference here and removes the
            // table entry in the base form.
            Close();
        }
    }
}
