/*
 * Shows a modal window for querying bulletins. The Load handler sets both date pickers to today
 * and builds the result columns. The query button copies the condition controls inside gbQuery
 * into a fresh ReqT8031 and sends it. If the RspT8031 reply passes the response-code check, its
 * result rows fill lvResult with alternating row colours. The view button opens the selected
 * bulletin's detail dialog, keyed by its "no" cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

using System.Web;
using System.Text;
using veldadex.comm;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// 公告查询
    /// </summary>
    public class FrmQryNotifyOfMember : veldadex.trans.form.PopupForm
    {
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbQuery;
        private GroupBoxGold groupBoxGold3;
        private GroupBoxGold groupBoxGold4;
        private veldadex.control.ListViewGold lvResult;
        private LabelQueryImp labelQryImp1;
        private TextBoxNumber txtNo;
        private TextBoxChar txtTitle;
        private LabelQueryImp labelQryImp2;
        private ButtonGold btnQuery;
        private veldadex.control.DateTimePickerGold dtEnd;
        private veldadex.control.DateTimePickerGold dtStart;
        private LabelQueryImp labelQryImp4;
        private LabelQueryImp labelQryImp3;
        private ButtonGold btnClose;
        private ButtonGold btnView;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit dispose; the base class runs in
            // both cases.
            if( disposing &&
                components!=null
              ) components.Dispose();

            base.Dispose( disposing );
        }
		
        #region 构造和初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQryNotifyOfMember()
        {
            InitializeComponent();
        }
		
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnView = new veldadex.control.ButtonGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.ListViewGold();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.dtStart = new veldadex.control.DateTimePickerGold();
            this.txtNo = new veldadex.control.TextBoxNumber();
            this.dtEnd = new veldadex.control.DateTimePickerGold();
            this.txtTitle = new veldadex.control.TextBoxChar();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.gbQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold4);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.Location = new System.Drawing.Point(7, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(764, 530);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.btnClose);
            this.groupBoxGold4.Controls.Add(this.btnView);
            this.groupBoxGold4.Location = new System.Drawing.Point(8, 460);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(748, 62);
            this.groupBoxGold4.TabIndex = 2;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "操作";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(660, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(560, 24);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(93, 23);
            this.btnView.TabIndex = 7;
            this.btnView.Text = "查看详情(&V)";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lvResult);
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 96);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(748, 362);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.CheckBoxes = true;
            this.lvResult.CheckedIndex = -1;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(6, 18);
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(736, 333);
            this.lvResult.TabIndex = 0;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Enter_KeyDown );
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.Controls.Add(this.dtStart);
            this.gbQuery.Controls.Add(this.txtNo);
            this.gbQuery.Controls.Add(this.dtEnd);
            this.gbQuery.Controls.Add(this.txtTitle);
            this.gbQuery.Controls.Add(this.btnQuery);
            this.gbQuery.Controls.Add(this.labelQryImp2);
            this.gbQuery.Controls.Add(this.labelQryImp4);
            this.gbQuery.Controls.Add(this.labelQryImp3);
            this.gbQuery.Controls.Add(this.labelQryImp1);
            this.gbQuery.Location = new System.Drawing.Point(8, 13);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(748, 78);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(89, 46);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(130, 21);
            this.dtStart.TabIndex = 3;
            this.dtStart.Tag = "s_exch_date";
            this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Enter_KeyDown );
            // 
            // txtNo
            // 
            this.txtNo.IntDigit = 13;
            this.txtNo.IsFloat = true;
            this.txtNo.IsNotInNegative = false;
            this.txtNo.IsNotNull = false;
            this.txtNo.IsNull = false;
            this.txtNo.IsPostCode = false;
            this.txtNo.IsTelephone = false;
            this.txtNo.Location = new System.Drawing.Point(89, 16);
            this.txtNo.MaxLength = 0;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(83, 21);
            this.txtNo.TabIndex = 1;
            this.txtNo.Tag = "bulletin_id";
            this.txtNo.TagLabel = "";
            this.txtNo.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Enter_KeyDown );
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(308, 45);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(130, 21);
            this.dtEnd.TabIndex = 4;
            this.dtEnd.Tag = "e_exch_date";
            this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Enter_KeyDown );
            // 
            // txtTitle
            // 
            this.txtTitle.IsNotNull = false;
            this.txtTitle.IsNull = false;
            this.txtTitle.IsPostCode = false;
            this.txtTitle.IsTelephone = false;
            this.txtTitle.Location = new System.Drawing.Point(308, 16);
            this.txtTitle.MaxLength = 0;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(225, 21);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.Tag = "title";
            this.txtTitle.TagLabel = "";
            this.txtTitle.TextToLower = false;
            this.txtTitle.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Enter_KeyDown );
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(655, 42);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "公告标题：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(235, 22);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 0;
            this.labelQryImp2.Text = "公告标题：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "结束日期：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(235, 50);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 0;
            this.labelQryImp4.Text = "结束日期：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "起始日期：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(18, 50);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 0;
            this.labelQryImp3.Text = "起始日期：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "公告序号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(18, 22);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "公告序号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmQryNotifyOfMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 542);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmQryNotifyOfMember";
            this.Text = "公告查询";
            this.Load += new EventHandler(this.FrmQryNotifyOfMember_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        //发送电文 查询
        private ReqT8031 m_reqT8031 = new ReqT8031();
        //返回电文 查询
        private RspT8031 m_rspT8031 = new RspT8031();

        /// <summary>
        /// These three lists are matched by position, so each must keep four entries in the same
        /// order; "content" sits at index 2, the one column that is URL-decoded.
        /// </summary>
        private string sColumnName = "no,title,content,pubdate";
        private string sColumnText = "序号,标题,内容,发布时间";
        private string sColumnWidth = "50,200,380,140";


        #region public
        /// <summary>
        /// 展示
        /// </summary>
        public void ShowForm( string m_sParam )
        {
            // Opens modally and blocks the caller until the window closes.
            ShowDialog();
        }
        #endregion

        #region private
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // New request and response objects on every query keep results or fields from an
            // earlier query out of this one.
            m_reqT8031 = new ReqT8031();
            m_rspT8031 = new RspT8031();
            m_reqT8031.oper_flag = 1;

            // Copies the condition controls inside gbQuery into the request before it is sent.
            CommUtil.BindControlToMsg(gbQuery, m_reqT8031);

            MsgUtil.TransForNormal(m_reqT8031, m_rspT8031);

            // The list is cleared only after a successful reply, so a failed query leaves the
            // previous results showing.
            if (MsgUtil.CheckRspCode(m_rspT8031))
            {
                lvResult.Items.Clear();
                ListViewItem lvi = new ListViewItem();
                foreach (ArrayListMsg alm in m_rspT8031.alm_result)
                {
                    lvi = new ListViewItem();
                    // Per-subitem BackColor in the striping loop only takes effect when this is
                    // false.
                    lvi.UseItemStyleForSubItems = false;
                    for (int j = 0; j < alm.Count; j++)
                    {
                        // The first value becomes the item text, the "no" column, and every later
                        // value becomes a subitem; index 2 arrives URL-encoded and is decoded as
                        // UTF-8.
                        if (j == 0) lvi.Text = alm[j] as string;
                        else if (j == 2) lvi.SubItems.Add(HttpUtility.UrlDecode(alm[j] as string, System.Text.Encoding.UTF8));
                        else lvi.SubItems.Add(alm[j] as string);
                    }
                    lvResult.Items.Add(lvi);
                }


                for (int i = 0; i < lvResult.Items.Count; i++)
                {
                    for (int j = 0; j < lvResult.Items[i].SubItems.Count; j++)
                    {
                        // Even 1-based rows get the alternate colour: i=0 gives 1, white; i=1
                        // gives 2, the alternate colour.
                        if ((i + 1) % 2 == 0)
                        {
                            lvResult.Items[i].SubItems[j].BackColor = Global.GGridInvRowBackColor;
                        }
                        else
                        {
                            lvResult.Items[i].SubItems[j].BackColor = Color.White;
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Needs a selected row; otherwise the user is prompted and nothing opens.
            if (lvResult.SelectedItems.Count !=0)
            {
                // Reads the "no" cell of the selected row and passes it as the key for the detail
                // dialog.
                FrmNotifyDetail frmNotifyDetail = new FrmNotifyDetail(lvResult.GetCellValue("no", lvResult.SelectedIndex));
                frmNotifyDetail.ShowDialog();
            }
            else if (lvResult.SelectedItems.Count == 0)
            {
                CommUtil.ShowInfoMsg("请选择要查看的公告!");
                return;
            }
        }


        private void Enter_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            // Enter acts like Tab, moving focus to the next control in tab order.
            if( e.KeyCode == System.Windows.Forms.Keys.Return )
            {
                System.Windows.Forms.SendKeys.Send( "{Tab}" );
            }
        }



        #endregion

        private void FrmQryNotifyOfMember_Load(object sender, EventArgs e)
        {
            // Both ends of the date range default to the current date.
            dtStart.Value = DateTime.Now;
            dtEnd.Value = DateTime.Now;
            // Commas are swapped for the first character of the record separator so each
            // ArrayListMsg splits the names, headers and widths into matching entries.
            lvResult.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
                     new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                            new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
            lvResult.CheckBoxes = true;
            lvResult.MultiSelect = false;

        }


    }
}
