/*
 * Lists the account's storage, forward and deferred positions from one 1020 query, and opens
 * FrmCustInfo for the row the user double-clicks. The response is kept in Global.GRSP1020, which
 * the fund button reads. The grid rows are mirrored by two parallel lists that hold each row's
 * response object and category. While the form is open it is registered in Global.GCustInfoRequ,
 * and it is unregistered on closing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.form.trader;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 客户信息请求界面：用 1020 查询本账户的资金、库存、远期和延期持仓，双击一行用 FrmCustInfo 显示明细
    /// </summary>
    public class FrmCustInfoRequ : veldadex.trans.form.PopupForm
    {
        private Panel pnlButton;
        private ButtonGold btnRefresh;
        private ButtonGold btnFund;
        private ButtonGold btnClose;
        private DataGridView dgvInfo;

        /// <summary>
        /// 每行对应的 1020 明细和类别：库存、远期、延期
        /// </summary>
        private ArrayList m_alRowInfo = new ArrayList();
        /// <summary>
        /// Parallel to m_alRowInfo: entry i is the category text of grid row i, which the
        /// double-click handler switches on.
        /// </summary>
        private ArrayList m_alRowType = new ArrayList();

        public FrmCustInfoRequ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 菜单打开时查询一次
        /// </summary>
        public override void ShowForm(string v_sPara)
        {
            // The form is registered and shown before the query runs; v_sPara is not used.
            Global.GCustInfoRequ = this;
            Show();
            QueryCustInfo();
        }

        private void QueryCustInfo()
        {
            ReqT1020 reqT1020 = new ReqT1020();
            RspT1020 rspT1020 = new RspT1020();
            reqT1020.oper_flag = (int)T1020_OperFlag.NORMAL;
            reqT1020.acct_no = Global.GReqHead.user_id;
            reqT1020.qry_cust_info = ((int)T1020_QryCustInfo.YES).ToString();
            reqT1020.qry_fund = ((int)T1020_QryFund.YES).ToString();
            reqT1020.qry_storage = ((int)T1020_QryStorage.YES).ToString();
            reqT1020.qry_forward = ((int)T1020_QryForward.YES).ToString();
            reqT1020.qry_defer = ((int)T1020_QryDefer.YES).ToString();
            reqT1020.qry_surplus = ((int)T1020_QrySurplus.YES).ToString();
            MsgUtil.TransForNormal(reqT1020, rspT1020);
            // On a failed query, the previous rows and Global.GRSP1020 stay as they were.
            if (!MsgUtil.CheckRspCode(rspT1020))
                return;
            Global.GRSP1020 = rspT1020;

            // The grid and both lists are cleared together so their indexes stay aligned.
            dgvInfo.Rows.Clear();
            m_alRowInfo.Clear();
            m_alRowType.Clear();
            // Storage rows show the name DBCache.GetVariety gives for the variety id; forward and
            // deferred rows show the product code unchanged.
            foreach (RspT1020 stor in rspT1020.hlm_stor_info.ToArrayList(rspT1020.GetType()))
                AddRow("库存", DBCache.GetVariety(stor.s_variety_id), stor);
            foreach (RspT1020 forward in rspT1020.htm_t5_info.ToArrayList(rspT1020.GetType()))
                AddRow("远期持仓", forward.t5_prod_code, forward);
            foreach (RspT1020 defer in rspT1020.htm_td_info.ToArrayList(rspT1020.GetType()))
                AddRow("延期持仓", defer.td_prod_code, defer);
        }

        /// <summary>
        /// Adds the row to the grid and to both lists in the same step, so row i matches entry i of
        /// each list.
        /// </summary>
        private void AddRow(string v_sType, string v_sName, RspT1020 v_rsp)
        {
            dgvInfo.Rows.Add(v_sType, v_sName);
            m_alRowType.Add(v_sType);
            m_alRowInfo.Add(v_rsp);
        }

        private void dgvInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click; the upper bound also guards rows that have
            // no stored entry.
            if (e.RowIndex < 0 || e.RowIndex >= m_alRowInfo.Count)
                return;
            RspT1020 rsp = (RspT1020)m_alRowInfo[e.RowIndex];
            FrmCustInfo frm = new FrmCustInfo();
            switch ((string)m_alRowType[e.RowIndex])
            {
                case "库存": frm.DispStorInfo(rsp); break;
                case "远期持仓": frm.DispForwardPosiInfo(rsp); break;
                // Only deferred rows reach the default, because AddRow is called with just three
                // category strings.
                default: frm.DispDeferPosiInfo(rsp); break;
            }
            frm.ShowDialog();
        }

        private void btnFund_Click(object sender, EventArgs e)
        {
            // Nothing is shown while no 1020 response is stored.
            if (Global.GRSP1020 == null)
                return;
            FrmCustInfo frm = new FrmCustInfo();
            frm.DispFundInfo(Global.GRSP1020);
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            QueryCustInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCustInfoRequ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the global only if it still points to this form, so a later instance that
            // registered itself is not unset.
            if (Global.GCustInfoRequ == this)
                Global.GCustInfoRequ = null;
        }

        private void InitializeComponent()
        {
            this.pnlButton = new Panel();
            this.btnRefresh = new ButtonGold();
            this.btnFund = new ButtonGold();
            this.btnClose = new ButtonGold();
            this.dgvInfo = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnRefresh);
            this.pnlButton.Controls.Add(this.btnFund);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(400, 35);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(8, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(85, 23);
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnFund
            // 
            this.btnFund.Location = new Point(100, 6);
            this.btnFund.Name = "btnFund";
            this.btnFund.Size = new Size(85, 23);
            this.btnFund.Text = "资金信息(&F)";
            this.btnFund.UseVisualStyleBackColor = true;
            this.btnFund.Click += new EventHandler(this.btnFund_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(192, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 23);
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.BackgroundColor = Color.White;
            this.dgvInfo.ColumnCount = 2;
            this.dgvInfo.Columns[0].HeaderText = "类别";
            this.dgvInfo.Columns[0].Width = 120;
            this.dgvInfo.Columns[1].HeaderText = "品种/合约";
            this.dgvInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvInfo_CellDoubleClick);
            // 
            // FrmCustInfoRequ
            // 
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pnlButton);
            this.Name = "FrmCustInfoRequ";
            this.Text = "客户信息";
            this.FormClosing += new FormClosingEventHandler(this.FrmCustInfoRequ_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
