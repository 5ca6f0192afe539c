/*
 * Shows the trading state of every product from DBCache in one of three grids chosen by market id:
 * "00" spot, "01" forward, "02" deferred. Load adds one row per product, then fills its state from
 * Global.GHtInstStatus through UpdateProdCodeStat, which finds the row by product code and writes
 * the description from the b_inst_stat code table. While open, the form stores itself in
 * Global.GProdStat, and FormClosing sets that back to null.
 */
using System;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.control;
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;

namespace veldadex.trans.form.trader
{
    public partial class FrmProdStat : PopupForm
    {

        public FrmProdStat()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProdStat_Load(object sender, EventArgs e)
        {
            //初始化界面
            ProdCode[] pdProds = DBCache.GetProdCode(false);
            foreach (ProdCode pdProd in pdProds)
            {
                //根据不同的交易类型生成界面的显示数据
                DataGridViewRow dRow = null;
                // A product whose market id is none of the three gets no row and is skipped at the
                // next check.
                if ("00" == pdProd.market_id)
                    dRow = dgvSpot.Rows[dgvSpot.Rows.Add()];
                else if ("01" == pdProd.market_id)
                    dRow = dgvForward.Rows[dgvForward.Rows.Add()];
                else if ("02" == pdProd.market_id)
                    dRow = dgvDefer.Rows[dgvDefer.Rows.Add()];
                if (dRow == null) continue;
                dRow.Cells[0].Value = pdProd.prod_code;
                // If the lookup yields null, UpdateProdCodeStat does nothing, so the state cell
                // stays empty.
                BcMsgTInstState fstat = (BcMsgTInstState)Global.GHtInstStatus[pdProd.prod_code];
                UpdateProdCodeStat(pdProd.market_id, fstat);
            }
            TopMost = true;
            Global.GProdStat = this;
        }
        /// <summary>
        /// 个性化的更新合约状态
        /// </summary>
        /// <param name="v_sMarketID"></param>
        /// <param name="status"></param>
        public void UpdateProdCodeStat(string v_sMarketID, BcMsgTInstState status)
        {
            if (status != null)
            {
                DataGridView dgvView = null;
                // This uses the same market id mapping as Load, so the search runs only in the
                // grid where the row was added; an unknown id changes nothing.
                if ("00" == v_sMarketID)
                    dgvView = dgvSpot;
                else if ("01" == v_sMarketID)
                    dgvView = dgvForward;
                else if ("02" == v_sMarketID)
                    dgvView = dgvDefer;

                if (dgvView != null)
                {
                    foreach (DataGridViewRow dr in dgvView.Rows)
                    {
                        // Rows are matched on column 0 and the loop stops at the first hit, so
                        // only one row per code is updated.
                        if (dr.Cells[0].Value as string == status.instID)
                        {
                            dr.Cells[1].Value = DBCache.GetCodeDesc("b_inst_stat", status.tradeState);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // This only hides the window. FormClosing does not run, so Global.GProdStat still
            // refers to the hidden form. Mono leaves the main window disabled when a modal dialog
            // is only hidden, so there the dialog is ended.
            if (Modal && Type.GetType("Mono.Runtime") != null) DialogResult = DialogResult.Cancel;
            this.Visible = false;
        }

        private void FrmProdStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This clears the reference that Load set.
            Global.GProdStat = null;
        }
        #endregion
    }
}
