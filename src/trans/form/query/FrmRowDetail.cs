/*
 * Shows one row of any grid as a two-column list of header and value, copied once in the
 * constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;

namespace veldadex.trans.form.query
{
    /// <summary>
    /// 查询结果一行的明细：每个可见列一行，列标题和值
    /// </summary>
    public class FrmRowDetail : PopupForm
    {
        private DataGridView dgvDetail;
        private ButtonGold btnClose;

        public FrmRowDetail(DataGridView v_dgvSource, int v_iRowIndex)
        {
            InitializeComponent();
            // An index outside the source rows throws ArgumentOutOfRangeException.
            DataGridViewRow row = v_dgvSource.Rows[v_iRowIndex];
            // Columns are visited in collection order, which can differ from the on-screen order
            // if columns were reordered.
            foreach (DataGridViewColumn column in v_dgvSource.Columns)
            {
                if (!column.Visible)
                    continue;
                // FormattedValue keeps the source grid's display formatting, and a null value
                // becomes an empty string.
                object oValue = row.Cells[column.Index].FormattedValue;
                dgvDetail.Rows.Add(column.HeaderText, oValue == null ? "" : oValue.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvDetail = new DataGridView();
            this.btnClose = new ButtonGold();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BackgroundColor = Color.White;
            this.dgvDetail.ColumnCount = 2;
            this.dgvDetail.Columns[0].HeaderText = "项目";
            this.dgvDetail.Columns[0].Width = 150;
            this.dgvDetail.Columns[1].HeaderText = "内容";
            this.dgvDetail.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDetail.Location = new Point(8, 8);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.Size = new Size(420, 330);
            this.dgvDetail.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(180, 346);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmRowDetail
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(436, 378);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmRowDetail";
            this.Text = "明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
