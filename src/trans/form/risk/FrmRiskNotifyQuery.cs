/*
 * A query form that fetches risk notifications for a trading-day time window and shows them in a
 * grid. ShowForm shows the form and runs init, which fills both time boxes with the current time,
 * loads the agent and notification-type combos, and builds the grid columns from three parallel
 * comma lists. The query button first runs CheckInput. It then binds the query controls into a
 * ReqT3064 and sends it through MsgUtil.RiskForTrans. On a good response code it loads the rows in
 * almColumnName order and reformats the time column. Print exports the grid to Excel, and Enter
 * moves focus like Tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.dbcache;
using veldadex.control;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace  veldadex.trans.form.risk
{
	/// <summary>
	/// 风险通知查询
	/// </summary>
	public class FrmRiskNotifyQuery : NormalBaseForm
    {
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbQuery;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnPrint;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.GroupBoxGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ComboBoxChar cmbAgentor;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.TextBoxAcctNo txtCustId;
        private veldadex.control.ComboBoxChar cmbTipType;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.DataGridViewQuery dgvResult;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private veldadex.control.TextBoxChar txtbeiginTime;
        private veldadex.control.TextBoxChar txtEndTime;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;

        public FrmRiskNotifyQuery()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.GroupBoxGold();
            this.dgvResult = new veldadex.control.DataGridViewQuery();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.txtEndTime = new veldadex.control.TextBoxChar();
            this.txtbeiginTime = new veldadex.control.TextBoxChar();
            this.cmbTipType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.cmbAgentor = new veldadex.control.ComboBoxChar();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.txtCustId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.btnClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.gbQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.WorkGroupBox.Controls.Add(this.labelQueryImp6);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(732, 485);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.ControlValue = "提示：开始时间和结束时间特指交易日时间,包括夜市:自然日上日20:30-02:00 ;上午市:09:00" +
    "-12:00;下午市:13:00-15:30";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp6.Location = new System.Drawing.Point(13, 16);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(710, 32);
            this.labelQueryImp6.TabIndex = 13;
            this.labelQueryImp6.Text = "提示：开始时间和结束时间特指交易日时间,包括夜市:自然日上日20:30-02:00 ;上午市:09:00-12:00;下午市:1" +
    "3:00-15:30";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Controls.Add(this.dgvResult);
            this.btnClose.Location = new System.Drawing.Point(7, 172);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(719, 305);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "查询结果";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.AutoSaveConfig = true;
            this.dgvResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.ConfigName = "dgvRiskNotifyConfig";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.ExcelTableName = "数据列表";
            this.dgvResult.IsDispInvRowColor = true;
            this.dgvResult.IsViewRowNum = true;
            this.dgvResult.LeaveChecked = true;
            this.dgvResult.Location = new System.Drawing.Point(3, 17);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(713, 285);
            this.dgvResult.StartRowNum = 0;
            this.dgvResult.TabIndex = 0;
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.Controls.Add(this.labelQueryImp7);
            this.gbQuery.Controls.Add(this.buttonGold1);
            this.gbQuery.Controls.Add(this.txtEndTime);
            this.gbQuery.Controls.Add(this.txtbeiginTime);
            this.gbQuery.Controls.Add(this.cmbTipType);
            this.gbQuery.Controls.Add(this.labelQueryImp5);
            this.gbQuery.Controls.Add(this.cmbAgentor);
            this.gbQuery.Controls.Add(this.labelQueryImp4);
            this.gbQuery.Controls.Add(this.txtCustId);
            this.gbQuery.Controls.Add(this.labelQueryImp3);
            this.gbQuery.Controls.Add(this.btnPrint);
            this.gbQuery.Controls.Add(this.btnQuery);
            this.gbQuery.Controls.Add(this.labelQueryImp2);
            this.gbQuery.Controls.Add(this.labelQueryImp1);
            this.gbQuery.Location = new System.Drawing.Point(7, 52);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(719, 116);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "开始时间大于20:30为上日时间";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ForeColor = System.Drawing.Color.Maroon;
            this.labelQueryImp7.Location = new System.Drawing.Point(235, 27);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(167, 12);
            this.labelQueryImp7.TabIndex = 13;
            this.labelQueryImp7.Text = "开始时间大于20:30为上日时间";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.Location = new System.Drawing.Point(634, 81);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 7;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // txtEndTime
            // 
            this.txtEndTime.IsNotNull = false;
            this.txtEndTime.IsNull = false;
            this.txtEndTime.IsPostCode = false;
            this.txtEndTime.IsTelephone = false;
            this.txtEndTime.Location = new System.Drawing.Point(77, 51);
            this.txtEndTime.MaxLength = 0;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(152, 21);
            this.txtEndTime.TabIndex = 2;
            this.txtEndTime.Tag = "end_time";
            this.txtEndTime.TagLabel = "";
            this.txtEndTime.TextToLower = false;
            this.txtEndTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // txtbeiginTime
            // 
            this.txtbeiginTime.IsNotNull = false;
            this.txtbeiginTime.IsNull = false;
            this.txtbeiginTime.IsPostCode = false;
            this.txtbeiginTime.IsTelephone = false;
            this.txtbeiginTime.Location = new System.Drawing.Point(77, 24);
            this.txtbeiginTime.MaxLength = 0;
            this.txtbeiginTime.Name = "txtbeiginTime";
            this.txtbeiginTime.Size = new System.Drawing.Size(152, 21);
            this.txtbeiginTime.TabIndex = 0;
            this.txtbeiginTime.Tag = "begin_time";
            this.txtbeiginTime.TagLabel = "";
            this.txtbeiginTime.TextToLower = false;
            // 
            // cmbTipType
            // 
            this.cmbTipType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTipType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipType.FormattingEnabled = true;
            this.cmbTipType.IsNotNull = false;
            this.cmbTipType.IsNull = false;
            this.cmbTipType.Location = new System.Drawing.Point(77, 77);
            this.cmbTipType.Name = "cmbTipType";
            this.cmbTipType.SelectedItemValue = "";
            this.cmbTipType.Size = new System.Drawing.Size(152, 20);
            this.cmbTipType.TabIndex = 4;
            this.cmbTipType.Tag = "tip_type";
            this.cmbTipType.TagLabel = "";
            this.cmbTipType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "通知类型： ";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(6, 80);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp5.TabIndex = 12;
            this.labelQueryImp5.Text = "通知类型： ";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAgentor
            // 
            this.cmbAgentor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAgentor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAgentor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgentor.FormattingEnabled = true;
            this.cmbAgentor.IsNotNull = false;
            this.cmbAgentor.IsNull = false;
            this.cmbAgentor.Location = new System.Drawing.Point(519, 51);
            this.cmbAgentor.Name = "cmbAgentor";
            this.cmbAgentor.SelectedItemValue = "";
            this.cmbAgentor.Size = new System.Drawing.Size(152, 20);
            this.cmbAgentor.TabIndex = 3;
            this.cmbAgentor.Tag = "branch_id";
            this.cmbAgentor.TagLabel = "";
            this.cmbAgentor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "代理商编号： ";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(432, 54);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp4.TabIndex = 10;
            this.labelQueryImp4.Text = "代理商编号： ";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCustId
            // 
            this.txtCustId.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtCustId.IsNotNull = false;
            this.txtCustId.IsNull = false;
            this.txtCustId.IsPostCode = false;
            this.txtCustId.IsTelephone = false;
            this.txtCustId.Location = new System.Drawing.Point(519, 24);
            this.txtCustId.MaxLength = 10;
            this.txtCustId.Name = "txtCustId";
            this.txtCustId.Size = new System.Drawing.Size(152, 21);
            this.txtCustId.TabIndex = 1;
            this.txtCustId.Tag = "acct_no";
            this.txtCustId.TagLabel = "";
            this.txtCustId.TextToLower = false;
            this.txtCustId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易编码： ";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(444, 27);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp3.TabIndex = 8;
            this.labelQueryImp3.Text = "交易编码： ";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(553, 81);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(472, 81);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "结束时间：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(6, 53);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 1;
            this.labelQueryImp2.Text = "结束时间：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "开始时间：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 27);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "开始时间：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmRiskNotifyQuery
            // 
            this.ClientSize = new System.Drawing.Size(756, 509);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRiskNotifyQuery";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            this.WorkGroupBox.ResumeLayout(false);
            this.btnClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        // 应答中保存列顺序Array数组对象，用于将列表查询响应Array数组转换为Arraylist对象
        private ArrayListMsg almColumnName = new ArrayListMsg();

        // 请求响应对象
        protected ReqT3064 m_reqT3064 = new ReqT3064();
        protected RspT3064 m_rspT3064 = new RspT3064();
        //表格列描述
        private const string m_ColumnName = "time,type,acct_no,cust_abbr,content,branch_id,branch_name";
        /// <summary>
        /// Column headers, in the same order as m_ColumnName; each list has seven entries and must
        /// stay aligned with the others.
        /// </summary>
        private const string m_ColumnText = "时间,通知类型,交易编码,客户简称,风险内容,代理商,代理商简称";
        /// <summary>
        /// Column widths, matched to m_ColumnName by position.
        /// </summary>
        private const string m_ColumnWidth = "80,80,80,100,80,80,100";

        /// <summary>
        /// The grid columns are only created in init, so a form shown without calling this method
        /// has no columns for the query results to fill.
        /// </summary>
        public void ShowForm(string m_sParam)
        {
            base.Show();
            init(); // 加载页面时初始化数据
        }

        /// <summary>
        /// 页面数据初始化
        /// </summary>
        private void init()
        {
            // Fill left-pads a one-digit hour, so a time such as 9:05:03 becomes 09:05:03 and can
            // pass the HH:mm:ss check in CheckInput.
            txtbeiginTime.Text = Fill(System.DateTime.Now.ToLongTimeString());
            txtEndTime.Text = Fill(System.DateTime.Now.ToLongTimeString());
            // cmbAgentor is filled by DBCache.GetBranchInfo.
            DBCache.GetBranchInfo(this.cmbAgentor, true, true);
            // An empty item is put first in cmbTipType, giving a blank choice.
            cmbTipType.InsertItem(0, "", "");

            // 设置表格
            //保存列顺序及Text参数的Arraylist对象
            almColumnName = new ArrayListMsg(m_ColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Commas are swapped for Constant.SEPARATOR_RECORD[0] so that ArrayListMsg receives
            // each list in its record-separated form.
            ArrayListMsg almColumnText = new ArrayListMsg(m_ColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
            //保存列顺序及Text列宽度参数的Arraylist对象
            ArrayListMsg almColumnWdith = new ArrayListMsg(m_ColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

            // Columns are keyed by the names in almColumnName, which btnQuery_Click relies on when
            // it reads the "type" and "time" cells.
            dgvResult.AddColumn(almColumnName, almColumnText);
            dgvResult.SetColumnWidth(almColumnName, almColumnWdith);
        }

        /// <summary>
        /// 开始时间不能大于结束时间
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Each time box must be non-empty and match HH:mm:ss with hour 00-23. A bad value is
            // reset to 00:00:00 before returning false.
            if (txtbeiginTime.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("开始时间不能为空！");
                txtbeiginTime.Focus();
                return false;
            }
            //检查时间段格式
            if (txtbeiginTime.Text.Trim().Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(txtbeiginTime.Text.Trim(), "^([0-1][0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$"))
            {
                CommUtil.ShowInfoMsg("输入的值不正确或超出可设定的范围！");
                txtbeiginTime.Text = "00:00:00";
                txtbeiginTime.Focus();
                return false;
            }
            if (txtEndTime.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("结束时间不能为空！");
                
                txtEndTime.Focus();
                return false;
            }
            //检查时间段格式
            if (txtEndTime.Text.Trim().Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(txtEndTime.Text.Trim(), "^([0-1][0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$"))
            {
                CommUtil.ShowInfoMsg("输入的值不正确或超出可设定的范围！");
                txtEndTime.Text = "00:00:00";
                txtEndTime.Focus();
                return false;
            }
            // A start later than the end is rejected unless it falls in the night session that
            // crosses midnight. For example, 21:00:00 to 01:00:00 passes because the start is at
            // or after 20:30:00 and the end is before it. 10:00:00 to 09:00:00 and 22:00:00 to
            // 21:00:00 are both rejected.
            if (string.Compare(this.txtbeiginTime.Text, this.txtEndTime.Text) > 0
                && !(string.Compare(this.txtbeiginTime.Text, "20:30:00") >= 0 && string.Compare(this.txtEndTime.Text, "20:30:00") < 0))
            {
                CommUtil.ShowInfoMsg("开始时间不能大于结束时间！");
                txtbeiginTime.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 填充时间
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>填充后的时间</returns>
        private string Fill(string time)
        {
            string result = time;
            string[] split = result.Split(':');
            // Only the hour part is padded, and a two-digit hour is returned unchanged.
            if (split[0].Length == 1)
            {
                result = "0" + result;
            }
            return result;

        }

        /// <summary>
        /// 去掉”：“的时间
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>去掉后的时间</returns>
        private string splitTime(string time)
        {
            // Expects three colon-separated parts, so "09:05:03" becomes "090503". btnQuery_Click
            // calls it only after CheckInput has validated the format.
            string[] split = time.Split(':');
            return split[0] + split[1] + split[2];
        }

        /// <summary>
        /// 显示的时间格式
        /// </summary>
        /// <param name="time">带”：“的时间</param>
        /// <returns></returns>
        private string showTime(string time)
        {
            // Treats the first eight characters as the date part and the rest as the time part,
            // formats each through CommUtil, and joins them with a space. An empty value gives "".
            // The value must be at least eight characters long.
            if (time != string.Empty && time.Length > 0)
            {
                return CommUtil.FormatDateTime(time.Substring(0, 8)) + " " + CommUtil.FormatTime(time.Substring(8));
            }
            return "";
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            //设置查询请求
            ReqT3064 m_ReqT3064 = new ReqT3064();
            RspT3064 m_RspT3064 = new RspT3064();
            if (CheckInput())
            {
                // Rows are cleared before sending, so a failed response leaves the grid empty
                // rather than showing old results.
                this.dgvResult.Rows.Clear();
                //客户端需要传oper_flag
                m_ReqT3064.oper_flag = 1;
                // The query controls carry Tags such as acct_no, branch_id and tip_type, and the
                // group box is passed with the request to CommUtil.BindControlToMsg.
                CommUtil.BindControlToMsg(this.gbQuery, m_ReqT3064);
                // The begin and end times are set after binding so the request gets the colon-free
                // HHmmss form, not the text shown in the boxes.
                m_ReqT3064.begin_time = this.splitTime(txtbeiginTime.Text);
                m_ReqT3064.end_time = this.splitTime(txtEndTime.Text);
                veldadex.trans.msg.MsgUtil.RiskForTrans(m_ReqT3064, m_RspT3064);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_RspT3064))
                {
                    dgvResult.AddData(almColumnName, m_RspT3064.alm_result);
                    for (int i = 0; i < dgvResult.Rows.Count; ++i)
                    {
                        // Only rows with a non-empty type cell have their time cell reformatted by
                        // showTime.
                        if (dgvResult.Rows[i].Cells["type"].Value.ToString() != string.Empty)
                            dgvResult.Rows[i].Cells["time"].Value = this.showTime(dgvResult.Rows[i].Cells["time"].Value.ToString());

                    }
                }
            }
        }

        private void buttonGold1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void Enter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                // Turns Enter into Tab so focus moves to the next control. It is wired to the form
                // and to most of the query inputs.
                SendKeys.Send("{Tab}");
            }

        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            string fileName = "风险提醒查询";
            // Writes the current grid contents to Excel under this file name.
            dgvResult.ToExcel(fileName);
        }
       
    }
}
