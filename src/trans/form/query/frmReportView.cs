/*
 * Displays a local .rdlc report. The caller sets the report path, adds the data sources and
 * optionally sets Affirm_Date before showing the form. The Load handler reads these settings once:
 * it shows or hides the confirmation panel and renders the report. Confirming sends a 2201 request
 * for the current user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.query
{
    /// <summary>
    /// 报表显示：给定 .rdlc 报表和数据源后显示；日结单(Affirm_Date 不空)可确认
    /// </summary>
    public class frmReportView : PopupForm
    {
        private ReportViewer rptViewer;
        private Panel pnlAffirm;
        private ButtonGold btnAffirm;

        private string m_sAffirmDate = "";
        /// <summary>
        /// 日结单的交易日期；不空时显示确认按钮
        /// </summary>
        public string Affirm_Date
        {
            get { return m_sAffirmDate; }
            // A null value is stored as "" so the Length check in Load cannot throw.
            set { m_sAffirmDate = value == null ? "" : value; }
        }

        public frmReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置报表文件路径
        /// </summary>
        public void SetReportRdlcPath(string v_sPath)
        {
            // The callers build the path with '\'; Mono on Linux does not map it.
            rptViewer.LocalReport.ReportPath = v_sPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 加入数据源，名称须与报表中的数据集名称相同
        /// </summary>
        public void AddDataSource(string v_sName, DataTable v_dtData)
        {
            // Several sources can be added, one for each dataset the report uses.
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource(v_sName, v_dtData));
        }

        private void frmReportView_Load(object sender, EventArgs e)
        {
            // Visibility is decided only here, so setting Affirm_Date after Load does not change
            // the panel.
            pnlAffirm.Visible = m_sAffirmDate.Length > 0;
            rptViewer.RefreshReport();
        }

        /// <summary>
        /// 确认日结单：2201 设置确认日期
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            ReqT2201 reqT2201 = new ReqT2201();
            RspT2201 rspT2201 = new RspT2201();
            reqT2201.oper_flag = 1;
            reqT2201.acct_no = Global.GReqHead.user_id;
            reqT2201.affirm_date = m_sAffirmDate;
            MsgUtil.TransForNormal(reqT2201, rspT2201);
            if (MsgUtil.CheckRspCode(rspT2201))
            {
                // Disabling the button stops a second confirmation from this window; on failure it
                // stays enabled so the user can retry.
                btnAffirm.Enabled = false;
                CommUtil.ShowInfoMsg("日结单确认成功！");
            }
        }

        /// <summary>
        /// The fill-docked viewer is added before the bottom-docked panel. WinForms docks the
        /// later-added control first, so the panel keeps its 36-pixel strip and the viewer fills
        /// the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptViewer = new ReportViewer();
            this.pnlAffirm = new Panel();
            this.btnAffirm = new ButtonGold();
            this.pnlAffirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptViewer
            // 
            this.rptViewer.Dock = DockStyle.Fill;
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.TabIndex = 0;
            // 
            // pnlAffirm
            // 
            this.pnlAffirm.Controls.Add(this.btnAffirm);
            this.pnlAffirm.Dock = DockStyle.Bottom;
            this.pnlAffirm.Name = "pnlAffirm";
            this.pnlAffirm.Size = new Size(800, 36);
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new Point(10, 6);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new Size(100, 23);
            this.btnAffirm.TabIndex = 1;
            this.btnAffirm.Text = "确认日结单(&A)";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new EventHandler(this.btnAffirm_Click);
            // 
            // frmReportView
            // 
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.pnlAffirm);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmReportView";
            this.ShowInTaskbar = true;
            this.Text = "报表";
            this.Load += new EventHandler(this.frmReportView_Load);
            this.pnlAffirm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
