/*
 * Hosts a window that borrows the main form's order flow and match flow grids and adds buttons
 * that act on them: select all or none, delete failed orders, cancel checked orders and open
 * FrmTradeCommit. Global.GTradeRequest holds the single open instance; ShowForm reuses a live one
 * and disposes the new one. The grids are moved into the group boxes on Load and taken out again
 * on FormClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 交易请求界面：显示主窗口的报单流水和成交流水，从这里打开报单界面 FrmTradeCommit
    /// </summary>
    public class FrmTradeRequest : veldadex.trans.form.PopupForm
    {
        private Panel pnlButton;
        private ButtonGold btnRequest;
        private ButtonGold btnSelectAll;
        private ButtonGold btnSelectNone;
        private ButtonGold btnDisuse;
        private ButtonGold btnCancel;
        private ButtonGold btnClose;
        private SplitContainer splitFlow;
        private GroupBox gbEntrFlow;
        private GroupBox gbMatchFlow;

        public FrmTradeRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 菜单打开；已经打开时只激活原来的窗口
        /// </summary>
        public override void ShowForm(string v_sPara)
        {
            // A live instance other than this one is shown and activated, and this new instance is
            // disposed without being shown; a disposed instance is replaced by this one.
            if (Global.GTradeRequest != null && Global.GTradeRequest != this && !Global.GTradeRequest.IsDisposed)
            {
                Global.GTradeRequest.Visible = true;
                Global.GTradeRequest.Activate();
                this.Dispose();
                return;
            }
            Global.GTradeRequest = this;
            Show();
        }

        /// <summary>
        /// 我要报单：打开报单界面
        /// </summary>
        public void Button_Request_Click(object sender, EventArgs e)
        {
            FrmTradeCommit frm = new FrmTradeCommit();
            // Each click opens a new modal FrmTradeCommit, and the call returns only when it
            // closes.
            frm.ShowDialog();
        }

        private void FrmTradeRequest_Load(object sender, EventArgs e)
        {
            // 流水表是主窗口共用的，这里只借来显示
            DataGridViewTrans dgvEntrFlow = Global.GMainForm.DgvEntrFlow;
            DataGridViewTrans dgvMatchFlow = Global.GMainForm.DgvMatchFlow;
            // Dock is set on the main form's own grid objects, so the Fill setting stays on them
            // after they are handed back.
            dgvEntrFlow.Dock = DockStyle.Fill;
            dgvMatchFlow.Dock = DockStyle.Fill;
            // Adding a control to a new parent takes it out of its previous one, so while this
            // window is open the grids are missing from their old place.
            gbEntrFlow.Controls.Add(dgvEntrFlow);
            gbMatchFlow.Controls.Add(dgvMatchFlow);
        }

        private void FrmTradeRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭时把共用的流水表还回去，不随本窗口释放
            gbEntrFlow.Controls.Remove(Global.GMainForm.DgvEntrFlow);
            gbMatchFlow.Controls.Remove(Global.GMainForm.DgvMatchFlow);
            // The field is cleared only if it still points here, so closing an older instance
            // cannot clear a newer one.
            if (Global.GTradeRequest == this)
                Global.GTradeRequest = null;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            Global.GMainForm.SelectAllEntrFlow(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            Global.GMainForm.SelectAllEntrFlow(false);
        }

        /// <summary>
        /// 撤单：撤销报单流水中勾选的委托
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList alOrderNo = Global.GMainForm.GetEntrFlowCheckOrderNo();
            // The empty check comes before the confirmation, so no question is asked when nothing
            // is checked.
            if (alOrderNo.Count == 0)
            {
                CommUtil.ShowInfoMsg("请选择要撤销的报单！");
                return;
            }
            if (CommUtil.ShowYesNoMsg("确定要撤销选中的" + alOrderNo.Count + "笔报单吗?") != DialogResult.Yes)
                return;
            // Orders are cancelled one request at a time; the first rejected reply stops the loop
            // after CheckRspCode shows the reason, so later orders are not sent and the final
            // notice is skipped, while earlier requests have already gone out.
            foreach (string sOrderNo in alOrderNo)
            {
                ReqT4061 req = new ReqT4061();
                req.order_no = sOrderNo;
                RspT4061 rsp = new RspT4061();
                MsgUtil.TransForNormal(req, rsp);
                if (!MsgUtil.CheckRspCode(rsp))
                    return;
            }
            CommUtil.ShowInfoMsg("撤单请求已发送！");
        }

        private void btnDisuse_Click(object sender, EventArgs e)
        {
            Global.GMainForm.DeleteFaildEntrFlow();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private ButtonGold NewButton(string v_sText, int v_iX, EventHandler v_eClick)
        {
            ButtonGold btn = new ButtonGold();
            // All buttons share one row at y = 6; the callers space them 92 apart, an 85-wide
            // button plus a 7-pixel gap.
            btn.Location = new Point(v_iX, 6);
            btn.Size = new Size(85, 23);
            btn.Text = v_sText;
            btn.UseVisualStyleBackColor = true;
            btn.Click += v_eClick;
            this.pnlButton.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// splitFlow is added before pnlButton so the top-docked button panel takes its strip first
        /// and the fill-docked split container gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButton = new Panel();
            this.splitFlow = new SplitContainer();
            this.gbEntrFlow = new GroupBox();
            this.gbMatchFlow = new GroupBox();
            this.pnlButton.SuspendLayout();
            this.splitFlow.Panel1.SuspendLayout();
            this.splitFlow.Panel2.SuspendLayout();
            this.splitFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(700, 35);
            this.btnRequest = NewButton("我要报单(&R)", 8, new EventHandler(this.Button_Request_Click));
            this.btnSelectAll = NewButton("全选(&A)", 100, new EventHandler(this.btnSelectAll_Click));
            this.btnSelectNone = NewButton("全不选(&N)", 192, new EventHandler(this.btnSelectNone_Click));
            this.btnDisuse = NewButton("删除废单(&D)", 284, new EventHandler(this.btnDisuse_Click));
            this.btnCancel = NewButton("撤单(&W)", 376, new EventHandler(this.btnCancel_Click));
            this.btnClose = NewButton("关闭(&C)", 468, new EventHandler(this.btnClose_Click));
            // 
            // splitFlow
            // 
            this.splitFlow.Dock = DockStyle.Fill;
            this.splitFlow.Name = "splitFlow";
            this.splitFlow.Orientation = Orientation.Horizontal;
            this.splitFlow.Panel1.Controls.Add(this.gbEntrFlow);
            this.splitFlow.Panel2.Controls.Add(this.gbMatchFlow);
            this.splitFlow.Size = new Size(700, 425);
            this.splitFlow.SplitterDistance = 220;
            // 
            // gbEntrFlow
            // 
            this.gbEntrFlow.Dock = DockStyle.Fill;
            this.gbEntrFlow.Name = "gbEntrFlow";
            this.gbEntrFlow.Text = "报单流水";
            // 
            // gbMatchFlow
            // 
            this.gbMatchFlow.Dock = DockStyle.Fill;
            this.gbMatchFlow.Name = "gbMatchFlow";
            this.gbMatchFlow.Text = "成交流水";
            // 
            // FrmTradeRequest
            // 
            this.ClientSize = new Size(700, 460);
            this.Controls.Add(this.splitFlow);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmTradeRequest";
            this.Text = "交易请求";
            this.FormClosing += new FormClosingEventHandler(this.FrmTradeRequest_FormClosing);
            this.Load += new EventHandler(this.FrmTradeRequest_Load);
            this.pnlButton.ResumeLayout(false);
            this.splitFlow.Panel1.ResumeLayout(false);
            this.splitFlow.Panel2.ResumeLayout(false);
            this.splitFlow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
