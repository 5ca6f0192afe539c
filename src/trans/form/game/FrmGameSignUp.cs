/*
 * Shows the contests the current user can sign up for and lets them sign up for the selected one.
 * ShowForm sends a T8998 query with oper_flag 1 and shows the form only if CheckRspCode accepts
 * the reply. The Load handler then builds the columns and runs QueryGame, which sends the same
 * query again and fills the list. btnSignUp_Click sends T8998 with oper_flag 2 and the game_no of
 * the selected row.
 */
using System;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.game
{
    public class FrmGameSignUp : NormalBaseForm
    {
        //定义列标题
        private const string sColumnText = "大赛编号,大赛全称,举办代理机构,初始资金,获奖人数,获奖说明,报名开始日期,报名结束日期,大赛开始日期,"
            + "大赛结束日期,最小交易金额,最小交易次数,大赛状态,备注";

        //定义列名
        private const string sColumnName = "game_no,game_name,branch_id,init_capital,win_num,win_rules,register_start_date,register_end_date,game_start_date,"
            + "game_end_date,min_exch_capital,min_exch_amount,game_state,memo";

        //定义列宽
        private const string sColumnWidth = "80,80,100,80,80,80,80,80,80,"
            + "100,100,100,100,80";

        //定义右对齐列
        private const string sTextAlignColumns = "init_capital,win_num,min_exch_capital,min_exch_amount";

        #region "控件"
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private System.Windows.Forms.Button btnSignUp;
        private ListViewGold lvResult;
        #endregion
        protected ReqT8998 m_reqT8998 = new ReqT8998();
        protected RspT8998 m_rspT8998 = new RspT8998();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmGameSignUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 本类对外调用方法，显示窗体。
        /// </summary>
        public void ShowForm(string sPara)
        {
            // Fresh request and response objects are made before every exchange so that no field
            // set by an earlier query or sign-up is sent again or read back.
            m_reqT8998 = new ReqT8998();
            m_rspT8998 = new RspT8998();
            // oper_flag 1 is the list query, the same one QueryGame sends when the form loads; the
            // sign-up request uses 2.
            m_reqT8998.oper_flag = 1;
            m_reqT8998.acct_no = Global.GReqHead.user_id;

            //同步通讯
            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT8998, m_rspT8998);

            // If CheckRspCode rejects the reply the form is never shown, so neither the Load
            // handler nor QueryGame runs from this call.
            if (MsgUtil.CheckRspCode(m_rspT8998))
            {
                this.Show();
            }
        }//end public void ShowForm(string sPara)

        private void FrmGameSignUp_Load(object sender, EventArgs e)
        {
            // The three comma lists are matched by position, 14 entries each, with the n-th name,
            // title and width describing one column, so a column must be added or moved in all
            // three. Commas are swapped for the first character of Constant.SEPARATOR_RECORD
            // before ArrayListMsg receives them.
            lvResult.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])), new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])), new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
            lvResult.SetColumnTextAlign(sTextAlignColumns, "3");
            // Overrides the designer's CheckBoxes = true, so a row is chosen by selection, which
            // is what btnSignUp_Click reads.
            lvResult.CheckBoxes = false;
            // Fades the window in from the centre over 450 ms before the list is filled.
            Win32.AnimateWindow(this.Handle, 450, (int)Win32.AnimateWindowFlags.AW_BLEND | (int)Win32.AnimateWindowFlags.AW_CENTER);
            // Issues the list query a second time; the query in ShowForm only decides whether the
            // form is shown.
            QueryGame();
        }

        /// <summary>
        /// 查询大赛
        /// </summary>
        private void QueryGame()
        {
            m_reqT8998 = new ReqT8998();
            m_rspT8998 = new RspT8998();
            m_reqT8998.oper_flag = 1;
            m_reqT8998.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(m_reqT8998, m_rspT8998);//执行通讯协议

            if (MsgUtil.CheckRspCode(m_rspT8998))
            {
                // The list is cleared only after a good reply, so a failed query leaves the
                // previous rows in place.
                this.lvResult.Items.Clear();
                this.lvResult.AddData(m_rspT8998.alm_match_info); //添加行
                // For each coded column the raw value is copied into the cell tag before the
                // display text is replaced, so the code stays reachable once the cell shows a
                // branch name, a code description, a formatted amount or a formatted date.
                // Swapping the two calls in any pair would store the already formatted text in the
                // tag.
                for (int i = 0; i < this.lvResult.Items.Count; i++)
                {
                    this.lvResult.SetCellTag("branch_id", i, this.lvResult.GetCellValue("branch_id", i));
                    this.lvResult.SetCellValue("branch_id", i, DBCache.GetBranchByBankName(this.lvResult.GetCellValue("branch_id", i), Global.G_Bank_No));
                    this.lvResult.SetCellTag("game_state", i, this.lvResult.GetCellValue("game_state", i));
                    this.lvResult.SetCellValue("game_state", i, DBCache.GetCodeDesc("match_stat", this.lvResult.GetCellValue("game_state", i)));
                    this.lvResult.SetCellTag("init_capital", i, this.lvResult.GetCellValue("init_capital", i));
                    this.lvResult.SetCellValue("init_capital", i, CommUtil.FormatFund(this.lvResult.GetCellValue("init_capital", i)));
                    this.lvResult.SetCellTag("register_start_date", i, this.lvResult.GetCellValue("register_start_date", i));
                    this.lvResult.SetCellValue("register_start_date", i, CommUtil.FormatDateTime(this.lvResult.GetCellValue("register_start_date", i)));
                    this.lvResult.SetCellTag("register_end_date", i, this.lvResult.GetCellValue("register_end_date", i));
                    this.lvResult.SetCellValue("register_end_date", i, CommUtil.FormatDateTime(this.lvResult.GetCellValue("register_end_date", i)));
                    this.lvResult.SetCellTag("game_start_date", i, this.lvResult.GetCellValue("game_start_date", i));
                    this.lvResult.SetCellValue("game_start_date", i, CommUtil.FormatDateTime(this.lvResult.GetCellValue("game_start_date", i)));
                    this.lvResult.SetCellTag("game_end_date", i, this.lvResult.GetCellValue("game_end_date", i));
                    this.lvResult.SetCellValue("game_end_date", i, CommUtil.FormatDateTime(this.lvResult.GetCellValue("game_end_date", i)));
                }
            }
        }//end QueryGame


        private void FrmUnReadNotify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Plays a 450 ms centred fade-and-slide hide animation as the form closes.
            Win32.AnimateWindow(this.Handle, 450, (int)Win32.AnimateWindowFlags.AW_BLEND | (int)Win32.AnimateWindowFlags.AW_SLIDE | (int)Win32.AnimateWindowFlags.AW_HIDE | (int)Win32.AnimateWindowFlags.AW_CENTER);
        }

        /// <summary>
        /// 报名大赛
        /// </summary>
        private void btnSignUp_Click(object sender, EventArgs e)
        {
            // With no row selected, SelectedIndex is -1 and the click does nothing.
            if (this.lvResult.SelectedIndex < 0)
                return;
            m_reqT8998 = new ReqT8998();
            m_rspT8998 = new RspT8998();
            m_reqT8998.oper_flag = 2;
            // Reads the displayed game_no text; QueryGame leaves that column unformatted, so it
            // holds the value from the reply.
            m_reqT8998.match_no = this.lvResult.GetCellValue("game_no", this.lvResult.SelectedIndex);
            m_reqT8998.acct_no = Global.GReqHead.user_id;
            // Nothing is sent unless the user answers Yes, and the list is not queried again after
            // a successful sign-up.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确认要报名大赛" + m_reqT8998.match_no + "吗？"))
            {
                MsgUtil.TransForNormal(m_reqT8998, m_rspT8998);
                if (MsgUtil.CheckRspCode(m_rspT8998))
                {
                    CommUtil.ShowInfoMsg("大赛" + m_reqT8998.match_no + "报名成功！");
                }
            }
        }

        /// <summary>
        /// 必须进行资源清理的所有资源
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnSignUp = new System.Windows.Forms.Button();
            this.lvResult = new veldadex.control.ListViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.btnSignUp);
            this.WorkGroupBox.Controls.Add(this.lvResult);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 3);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(668, 223);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // btnSignUp
            // 
            this.btnSignUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSignUp.Location = new System.Drawing.Point(584, 190);
            this.btnSignUp.Name = "btnSignUp";
            this.btnSignUp.Size = new System.Drawing.Size(78, 23);
            this.btnSignUp.TabIndex = 3;
            this.btnSignUp.Text = "报名";
            this.btnSignUp.UseVisualStyleBackColor = true;
            this.btnSignUp.Click += new System.EventHandler(this.btnSignUp_Click);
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
            this.lvResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvResult.Location = new System.Drawing.Point(6, 16);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(656, 161);
            this.lvResult.TabIndex = 2;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            // 
            // FrmGameSignUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 238);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmGameSignUp";
            this.Text = "大赛列表";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmGameSignUp_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
