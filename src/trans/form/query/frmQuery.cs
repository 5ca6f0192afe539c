/*
 * Builds a query screen at run time from a server-supplied layout, then runs paged queries and
 * shows the rows in a grid. ShowForm gets the layout (a T6001 reply) from the static cache or from
 * the server, and InitQueryForm passes it to BuildQueryControl, which creates each criterion
 * control by reflection and lays the controls out in rows of cell_num cells. QueryData joins the
 * T6002 request header with a name=value# pair for each criterion control, sends it, and fills the
 * grid and the page list from the reply. The paging buttons only move the page combo; its
 * SelectedIndexChanged handler starts the fetch, gated by m_bIsAcceptQuery so that list changes
 * made during a fetch do not start another.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using System.ComponentModel;

using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.trans.form.query
{
    public class frmQuery : NormalBaseForm
    {
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbQuery;
        private GroupBoxGold gbResult;
        private DataGridViewQuery dgqResult;
        private Button btnFirst;
        private Button btnLast;
        private Button btnBack;
        private Button btnFront;
        private ComboBoxChar cmbCurrPage;
        private Button btnToExcel;
        private Button btnSetColumns;
        /// <summary>
        /// Layout replies keyed by query id, shared by every frmQuery in the process; an entry is
        /// added only after its reply passes CheckRspCode, so a failed load is requested again on
        /// the next ShowForm.
        /// </summary>
        public static Hashtable htQueryConfig = new Hashtable();
        /// <summary>
        /// Maps each option's key, plus "btnQuery" and "btnColse", to the control created for it,
        /// so BuildQueryControl run again on resize moves and resizes the existing controls instead
        /// of adding new ones.
        /// </summary>
        protected Hashtable htQueryControl = new Hashtable();
        private ComboBoxChar cmbPaginalNum;

        protected ReqT6001 m_reqT6001 = new ReqT6001();
        protected ReqT6002 m_reqT6002 = new ReqT6002();
        protected RspT6001 m_rspT6001 = new RspT6001();
        protected RspT6002 m_rspT6002 = new RspT6002();
        
        protected string m_sQueryID = "";
        /// <summary>
        /// False until the first fetch ends and again while any fetch runs; while false, page combo
        /// changes, including those made by BuildPageList and by setting the default page size,
        /// start no query.
        /// </summary>
        protected bool m_bIsAcceptQuery = false;

        private System.ComponentModel.IContainer components = null;

        public frmQuery()
        {
            InitializeComponent();
            // One page entry is present from the start so cmbCurrPage has a selected page before
            // any query.
            this.BuildPageList(1, 1);
        }

        /// <summary>
        /// The form is shown before the layout is loaded; an exception from the request or from
        /// building controls goes to a message box and leaves the form partly built.
        /// </summary>
        public void ShowForm(string v_sQueryID)
        {
            this.Show();
            try
            {
                this.m_sQueryID = v_sQueryID;
                // The as cast yields null both for an unknown id and for a cached entry of another
                // type, and either case leads to a server request.
                this.m_rspT6001 = frmQuery.htQueryConfig[v_sQueryID] as RspT6001;
                if (this.m_rspT6001 == null)
                {
                    this.m_reqT6001 = new ReqT6001();
                    this.m_rspT6001 = new RspT6001();

                    this.m_reqT6001.oper_flag = 1;
                    this.m_reqT6001.query_id = this.m_sQueryID;
                    // The reply is written into m_rspT6001, which CheckRspCode then inspects; if
                    // the check fails nothing is cached and no controls are built.
                    MsgUtil.TransForQuery(this.m_reqT6001, this.m_rspT6001);

                    if (MsgUtil.CheckRspCode(this.m_rspT6001))
                    {
                        frmQuery.htQueryConfig.Add(v_sQueryID, this.m_rspT6001);
                        this.InitQueryForm(this.m_rspT6001);
                    }
                }
                else
                {
                    this.InitQueryForm(this.m_rspT6001);
                }
                // The screens open as top-level windows here, not fitted into a panel of the main window: a
                // zero size would leave only a sliver of the screen.
                // this.Size = new Size(0, 0);
            }
            catch (System.Exception ex)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// Fills the page-size list, builds the criteria controls, then defines one grid column per
        /// layout field with its width and alignment before applying the saved column configuration
        /// stored under the query id.
        /// </summary>
        public void InitQueryForm(RspT6001 v_rspT6001)
        {
            DBCache.SetCodeTable(this.cmbPaginalNum, "paginal_num");
            // Selecting "500" fires cmbPaginalNum_SelectedIndexChanged, but m_bIsAcceptQuery is
            // still false here, so no query runs.
            this.cmbPaginalNum.SelectedItemValue = "500";

            this.BuildQueryControl(this.m_rspT6001);

            this.dgqResult.ConfigName = this.m_sQueryID;
            // Auto-save is off while the columns are added and the saved configuration is loaded,
            // and switched back on afterwards.
            this.dgqResult.AutoSaveConfig = false;
            this.dgqResult.AddColumn(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_cn_name);
            this.dgqResult.SetColumnWidth(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_width);
            this.dgqResult.SetColumnAlign(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_align);
            this.dgqResult.LoadConfigInfo();
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.LeaveChecked = false;
        }

        /// <summary>
        /// Places one control per entry of alm_options, left to right in rows of cell_num cells
        /// spaced by cell_inv_width and cell_inv_height, then puts the Query and Close buttons
        /// under the last control, fits gbQuery's height to them and renumbers the tab order. Each
        /// entry holds, by index, the control key (0), its initial value (1), the control class
        /// name (2) and its width as a fraction of the usable row width (3). cell_num must be
        /// non-zero, as it divides the index.
        /// </summary>
        public void BuildQueryControl(RspT6001 v_rspT6001)
        {
            int iNumCol = 0,
                iNumStr = 1,
                iNumClassName = 2,
                iNumResize = 3,
                iControlHight = 22;
            int iX = v_rspT6001.cell_inv_width,
                iY = 10 + v_rspT6001.cell_inv_height,
                iWidth,
                iNumRow, iNumCol2;
            Type cType;
            ArrayListMsg alm_options;

            for (int k = 0; k < v_rspT6001.alm_options.Count; k++)
            {
                alm_options = v_rspT6001.alm_options[k] as ArrayListMsg;
                double dResize = double.Parse(alm_options[iNumResize].ToString());
                // Width is a share of the group box width less a 50-pixel margin and both outer
                // gaps: with width 696, cell_inv_width 10 and fraction 0.25, (696 - 50 - 20) *
                // 0.25 = 156.5, truncated to 156.
                iWidth = (int)((this.gbQuery.Size.Width - 50 - v_rspT6001.cell_inv_width * 2) * dResize);
                iNumRow = (k + v_rspT6001.cell_num) / v_rspT6001.cell_num;
                // 1-based column of entry k: with cell_num 3, entries 0, 1, 2 fall in columns 1,
                // 2, 3 and entry 3 starts column 1 of the next row.
                iNumCol2 = k % v_rspT6001.cell_num + 1;

                Control cQueryControl = (Control)this.htQueryControl[alm_options[iNumCol]];
                if (cQueryControl == null)
                {
                    // Type.GetType resolves a name without an assembly only in the calling
                    // assembly and mscorlib; the created object must derive from Control and
                    // implement IQueryControl, or the casts throw.
                    cType = Type.GetType(alm_options[iNumClassName].ToString());
                    cQueryControl = (Control)Activator.CreateInstance(cType);
                    gbQuery.Controls.Add(cQueryControl);

                    // Hashtable.Add throws on an existing key, so any stale entry is removed
                    // first; Remove on a missing key does nothing.
                    this.htQueryControl.Remove(alm_options[iNumCol]);
                    this.htQueryControl.Add(alm_options[iNumCol], cQueryControl);
                    IQueryControl qc = (IQueryControl)cQueryControl;
                    // Two control classes take their values from the cached current game instead
                    // of the option's initial value: the branch combo preselects the game's
                    // branch, and the game combo lists that branch's games as "[code]name" and
                    // selects the current game.
                    if (cType.Name == "CmbBranchIdByGameQryImp")
                    {
                        CmbBranchIdByGameQryImp qcBranch = (CmbBranchIdByGameQryImp)qc;

                        GameInfo gameInfo = DBCache.GetGameOn();
                        if (gameInfo != null && gameInfo.branch_id != String.Empty)
                        {
                            qcBranch.SelectedItemValue = gameInfo.branch_id;
                        }
                    }
                    else if (cType.Name == "CmbGameCodeQryImp")
                    {
                        GameInfo gameInfo = DBCache.GetGameOn();
                        CmbGameCodeQryImp qcGame = (CmbGameCodeQryImp)qc;
                        if (gameInfo != null && gameInfo.branch_id != String.Empty)
                        {
                            //由分部获取游戏信息
                            GameInfo[] giList = DBCache.GetGameInfo(gameInfo.branch_id, true);
                            if (giList != null)
                            {
                                foreach (GameInfo gi in giList)
                                {
                                    qcGame.AddItem(
                                        gi.game_code,
                                        "[" + gi.game_code + "]" + gi.game_name);
                                }
                            }
                            qcGame.SelectedItemValue = gameInfo.game_code;
                        }
                    }
                    else
                    {
                        qc.ControlValue = alm_options[iNumStr].ToString();
                    }
                }

                // Placement below runs for reused controls too, which is how a resize re-flows the
                // criteria.
                cQueryControl.Visible = true;
                cQueryControl.Name = alm_options[iNumCol].ToString();
                cQueryControl.Location = new Point(iX, iY);
                cQueryControl.Size = new Size(iWidth, iControlHight);
                cQueryControl.TabIndex = k + 1;

                // Criterion controls that are Labels get centred text; QueryData and the
                // default-value methods skip them.
                if (cQueryControl is Label)
                {
                    ((Label)cQueryControl).TextAlign = ContentAlignment.MiddleCenter;
                }

                iX = iX + iWidth + v_rspT6001.cell_inv_width;
                // After the last cell of a row, X returns to the left gap and Y moves down one
                // control height plus the row gap.
                if (iNumCol2 == v_rspT6001.cell_num)
                {
                    iX = v_rspT6001.cell_inv_width;
                    iY = iY + iControlHight + v_rspT6001.cell_inv_height;
                }
            }
            int iBtnWidth = 100;
            int iBtnHeight = 25;

            ButtonGold btnQuery = (ButtonGold)this.htQueryControl["btnQuery"];
            if (btnQuery == null)
            {
                btnQuery = new ButtonGold();
                btnQuery.Name = "btnQuery";
                btnQuery.Text = "查询(&Q)";
                btnQuery.Size = new Size(iBtnWidth, iBtnHeight);
                btnQuery.Click += new EventHandler(btnQuery_Click);
                this.htQueryControl.Add("btnQuery", btnQuery);
                gbQuery.Controls.Add(btnQuery);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                alm_options = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control c1 = (Control)htQueryControl[alm_options[iNumCol]];
                // The buttons sit below the last control, Query's right edge and Close's left edge
                // half a cell gap either side of the centre: for width 696 and gap 10 the centre
                // is 323, so Query starts at 218 and Close at 328. With no options they go on the
                // first row.
                btnQuery.Location = new Point((gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iBtnWidth, c1.Location.Y + c1.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                btnQuery.Location = new Point((gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iBtnWidth, 10 + v_rspT6001.cell_inv_height);
            }

            ButtonGold btnClose = (ButtonGold)this.htQueryControl["btnColse"];
            if (btnClose == null)
            {
                btnClose = new ButtonGold();
                btnClose.Name = "btnColse";
                btnClose.Text = "关闭(&C)";
                btnClose.Size = new Size(iBtnWidth, iBtnHeight);
                btnClose.Click += new EventHandler(btnClose_Click);
                this.htQueryControl.Add("btnColse", btnClose);
                gbQuery.Controls.Add(btnClose);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                alm_options = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control c1 = (Control)htQueryControl[alm_options[iNumCol]];
                btnClose.Location = new Point((gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, c1.Location.Y + c1.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                btnClose.Location = new Point((gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, 10 + v_rspT6001.cell_inv_height);
            }
            
            // Changing gbQuery's height fires gbQuery_Resize, which makes WorkGroupBox lay the
            // result box out again.
            this.gbQuery.Size = new Size(this.gbQuery.Size.Width, btnQuery.Location.Y + iControlHight + v_rspT6001.cell_inv_height);

            // Tab order continues after the criteria controls, which took 1 to Count, through the
            // paging controls and then the two grid buttons.
            int count = v_rspT6001.alm_options.Count + 1;
            this.btnFirst.TabIndex = count++;
            this.btnFront.TabIndex = count++;
            this.btnBack.TabIndex = count++;
            this.btnLast.TabIndex = count++;
            this.cmbCurrPage.TabIndex = count++;
            this.cmbPaginalNum.TabIndex = count++;

            this.btnSetColumns.TabIndex = count++;
            this.btnToExcel.TabIndex = count++;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetColumns_Click(object sender, EventArgs e)
        {
            this.dgqResult.SetColumnVisiable();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            this.dgqResult.ToExcel(this.m_rspT6001.query_name);
        }

        /// <summary>
        /// 由于字体的问题或者其他问题导致分辨率发生变化后
        /// 控件的布局将变得不和常规
        /// 重新调整控件的布局
        /// </summary>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            // Both inner boxes keep a 10-pixel inset inside WorkGroupBox; gbResult sits 10 pixels
            // under gbQuery and takes the remaining height less 30.
            this.gbQuery.Size = new Size(this.WorkGroupBox.Size.Width - 10, this.gbQuery.Size.Height);
            this.gbResult.Size = new Size(this.WorkGroupBox.Size.Width - 10, this.WorkGroupBox.Size.Height - this.gbQuery.Size.Height - 30);
            this.gbResult.Location = new Point(this.gbResult.Location.X, this.gbQuery.Location.Y + this.gbQuery.Size.Height + 10);

            // Rebuilding re-flows the criteria for the new width; if gbQuery's height changes,
            // gbQuery_Resize bumps this box and this handler runs again, and the chain stops once
            // a pass leaves gbQuery's size unchanged.
            this.BuildQueryControl(this.m_rspT6001);
        }

        /// <summary>
        /// 重建页数选择框
        /// </summary>
        /// <param name="v_iPageCount"></param>
        /// <param name="v_iCurrPage"></param>
        private void BuildPageList(int v_iPageCount, int v_iCurrPage)
        {
            // Clearing and reselecting fire cmbCurrPage_SelectedIndexChanged; QueryData keeps
            // m_bIsAcceptQuery false while calling this, so no nested query starts. With a page
            // count of 0 the list stays empty.
            this.cmbCurrPage.Items.Clear();
            if (v_iPageCount > 0)
            {
                for (int i = 1; i <= v_iPageCount; i++)
                {
                    // Item values are the plain page numbers that QueryData() parses; the text is
                    // only the display label.
                    this.cmbCurrPage.AddItem(i.ToString(), "第 " + i + " 页");
                }
                this.cmbCurrPage.SelectedItemValue = v_iCurrPage.ToString();
            }
        }

        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // Growing WorkGroupBox by one pixel forces WorkGroupBox_Resize, which moves gbResult
            // under gbQuery's new height; each such pass leaves WorkGroupBox one pixel taller.
            this.WorkGroupBox.Size = new Size(this.WorkGroupBox.Size.Width, this.WorkGroupBox.Size.Height + 1);
        }

        /// <summary>
        /// Sends one page request, with v_iCurrPage 1-based, and replaces the grid rows with the
        /// result.
        /// </summary>
        private void QueryData(int v_iPaginalNum, int v_iCurrPage)
        {
            StringBuilder sbTemp = new StringBuilder();
            this.m_bIsAcceptQuery = false;
            try
            {
                this.m_reqT6002 = new ReqT6002();
                this.m_reqT6002.oper_flag = 1;
                this.m_reqT6002.login_branch_id = Global.GReqHead.branch_id;
                this.m_reqT6002.login_teller_id = Global.GReqHead.user_id;
                this.m_reqT6002.paginal_num = v_iPaginalNum;
                this.m_reqT6002.curr_page = v_iCurrPage;
                this.m_reqT6002.query_id = this.m_sQueryID;
                // The visible grid columns go into the request and are passed back to AddQueryData
                // to map the result.
                this.m_reqT6002.alm_view_field = this.dgqResult.GetColumnVisiable();

                // The message is the request's own text followed by one "name=value#" segment per
                // criterion control in gbQuery's control order; a control named acct_no holding
                // 123 adds "acct_no=123#". Controls not implementing IQueryControl and Label
                // controls are skipped.
                sbTemp.Append(this.m_reqT6002.ToString());
                foreach (Control c in this.gbQuery.Controls)
                {
                    if (!(c is IQueryControl))
                    {
                        continue;
                    }

                    if (c is Label)
                    {
                        continue;
                    }
                    IQueryControl qc = (IQueryControl)c;
                    sbTemp.Append(c.Name);
                    sbTemp.Append("=");
                    sbTemp.Append(qc.ControlValue);
                    sbTemp.Append('#');
                }

                // A null or empty reply leaves the grid and page list as they were.
                string sRcvMsg = MsgUtil.TransForQuery("6002", sbTemp.ToString());

                if (sRcvMsg != null && sRcvMsg.Length > 0)
                {
                    this.m_rspT6002 = new RspT6002();
                    // The response code is read from a fixed eight-character slice before the full
                    // parse; a reply shorter than 52 characters throws here and ends in the log,
                    // not a message box.
                    this.m_rspT6002.rsp_code = sRcvMsg.Substring(44, 8);
                    this.m_rspT6002.Parse(sRcvMsg);
                    if (MsgUtil.CheckRspCode(this.m_rspT6002))
                    {
                        this.dgqResult.Rows.Clear();
                        // Row numbers continue across pages: with 500 rows per page, page 3 starts
                        // numbering after 1000.
                        this.dgqResult.StartRowNum = v_iPaginalNum * (v_iCurrPage - 1);
                        this.dgqResult.AddQueryData(
                            this.m_rspT6001.alm_field_en_name, 
                            this.m_rspT6001.alm_field_format, 
                            this.m_reqT6002.alm_view_field,
                            this.m_rspT6002.alm_result);
                        // Page count and current page come from the reply, not from the request.
                        this.BuildPageList(this.m_rspT6002.page_count, this.m_rspT6002.curr_page);
                        this.dgqResult.SetInvRowBackColor();
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            // Reset after success and after a logged exception alike, so later page changes query
            // again.
            this.m_bIsAcceptQuery = true;
        }

        /// <summary>
        /// Checks that both combos hold a value before fetching; values are parsed as Int16 and
        /// widened, so a non-numeric or larger value throws to the caller.
        /// </summary>
        private void QueryData()
        {
            if (this.cmbPaginalNum.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择每页的记录数");
            }
            else if (this.cmbCurrPage.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择查询的页数");
            }
            else
            {
                int iPaginalNum = short.Parse(this.cmbPaginalNum.SelectedItemValue);
                int iCurrPage = short.Parse(this.cmbCurrPage.SelectedItemValue);
                this.QueryData(iPaginalNum, iCurrPage);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>
        /// The paging buttons only change cmbCurrPage's index; the fetch itself happens in
        /// cmbCurrPage_SelectedIndexChanged.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
        }

        private void btnFront_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex > 0)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex - 1;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex < this.cmbCurrPage.Items.Count - 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex + 1;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With a single page the list already shows it, so only more than one item leads to a
            // move.
            if (this.cmbCurrPage.Items.Count > 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.Items.Count - 1;
        }

        /// <summary>
        /// Fetches the newly chosen page once the first query has run; before that, and during a
        /// fetch, the change is ignored.
        /// </summary>
        private void cmbCurrPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_bIsAcceptQuery)
                this.QueryData();
        }

        /// <summary>
        /// Writes each criterion control with a non-empty value as a "name=value" line to
        /// config\&lt;query id&gt;_value.ini under the application path, replacing any earlier
        /// file; errors are only logged.
        /// </summary>
        private void SaveDefaultValue()
        {
            lock (this.m_sQueryID)
            {
                string sFileName = "";
                StreamWriter sw = null;
                try
                {
                    sFileName = Global.LOCAL_APP_PATH + @"\config\" + this.m_sQueryID + "_value.ini";
                    sw = new StreamWriter(new FileStream(sFileName, FileMode.Create), Encoding.Default);
                    foreach (Control c in this.gbQuery.Controls)
                    {
                        if (!(c is IQueryControl))
                            continue;

                        if (c is Label)
                            continue;

                        IQueryControl qc = (IQueryControl)c;
                        if (qc.ControlValue != "")
                            sw.WriteLine(c.Name + "=" + qc.ControlValue);

                    }
                    sw.Close();
                }
                catch (System.Exception ex)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the same file line by line and offers every line to every criterion control; a
        /// control takes a value only when CommUtil.GetMsgFieldValue returns a non-empty string for
        /// its name, so a later matching line overrides an earlier one. A missing file throws on
        /// open and is only logged.
        /// </summary>
        private void LoadDefaultValue()
        {
            string sFileName = "";
            StreamReader sr = null;
            try
            {
                sFileName = Global.LOCAL_APP_PATH + @"\config\" + this.m_sQueryID + "_value.ini";
                sr = new StreamReader(new FileStream(sFileName, FileMode.Open), Encoding.Default);
                if (sr != null)
                {
                    string sLine = null;
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        foreach (Control c in this.gbQuery.Controls)
                        {
                            if (!(c is IQueryControl))
                                continue;

                            if (c is Label)
                                continue;

                            string sValue = CommUtil.GetMsgFieldValue(sLine, c.Name) as string;
                            if (sValue != null && sValue.Length > 0)
                            {
                                IQueryControl qc = c as IQueryControl;
                                qc.ControlValue = sValue;
                            }
                        }
                    }
                }
                sr.Close();
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Saves the grid's column configuration on every close.
        /// </summary>
        private void frmQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dgqResult.SaveConfigInfo();
        }

        /// <summary>
        /// Returns to page 1 for the new page size and calls the page handler directly, so a fetch
        /// is attempted even when page 1 was already selected and no index change fired.
        /// </summary>
        private void cmbPaginalNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
            this.cmbCurrPage_SelectedIndexChanged(null, null);
        }

        private void dgqResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRowIndex = e.RowIndex; //获得选中行
            // RowIndex is -1 for a column-header double click, which opens no detail window;
            // otherwise a modal dialog gets the grid and the row index.
            if (iRowIndex > -1)
            {
                FrmRowDetail f = new FrmRowDetail(this.dgqResult, iRowIndex);
                f.ShowDialog();
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the controls created at run time sit
            // in gbQuery's Controls collection and are disposed with the form by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.gbResult = new GroupBoxGold();
            this.cmbPaginalNum = new ComboBoxChar();
            this.cmbCurrPage = new ComboBoxChar();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.btnSetColumns = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFront = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.dgqResult = new DataGridViewQuery();
            this.gbQuery = new GroupBoxGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(709, 550);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.cmbPaginalNum);
            this.gbResult.Controls.Add(this.cmbCurrPage);
            this.gbResult.Controls.Add(this.btnToExcel);
            this.gbResult.Controls.Add(this.btnSetColumns);
            this.gbResult.Controls.Add(this.btnLast);
            this.gbResult.Controls.Add(this.btnBack);
            this.gbResult.Controls.Add(this.btnFront);
            this.gbResult.Controls.Add(this.btnFirst);
            this.gbResult.Controls.Add(this.dgqResult);
            this.gbResult.Location = new System.Drawing.Point(7, 218);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(696, 323);
            this.gbResult.TabIndex = 0;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "查询结果";
            // 
            // cmbPaginalNum
            // 
            this.cmbPaginalNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPaginalNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaginalNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaginalNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaginalNum.FormattingEnabled = true;
            this.cmbPaginalNum.IsNotNull = false;
            this.cmbPaginalNum.IsNull = false;
            this.cmbPaginalNum.Location = new System.Drawing.Point(278, 296);
            this.cmbPaginalNum.Name = "cmbPaginalNum";
            this.cmbPaginalNum.SelectedItemValue = "";
            this.cmbPaginalNum.Size = new System.Drawing.Size(141, 20);
            this.cmbPaginalNum.TabIndex = 2;
            this.cmbPaginalNum.TagLabel = "";
            this.cmbPaginalNum.SelectedIndexChanged += new System.EventHandler(this.cmbPaginalNum_SelectedIndexChanged);
            // 
            // cmbCurrPage
            // 
            this.cmbCurrPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCurrPage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrPage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrPage.FormattingEnabled = true;
            this.cmbCurrPage.IsNotNull = false;
            this.cmbCurrPage.IsNull = false;
            this.cmbCurrPage.Location = new System.Drawing.Point(183, 296);
            this.cmbCurrPage.Name = "cmbCurrPage";
            this.cmbCurrPage.SelectedItemValue = "";
            this.cmbCurrPage.Size = new System.Drawing.Size(79, 20);
            this.cmbCurrPage.TabIndex = 2;
            this.cmbCurrPage.TagLabel = "";
            this.cmbCurrPage.SelectedIndexChanged += new System.EventHandler(this.cmbCurrPage_SelectedIndexChanged);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.Location = new System.Drawing.Point(606, 293);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(84, 23);
            this.btnToExcel.TabIndex = 1;
            this.btnToExcel.Text = "输出到Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSetColumns
            // 
            this.btnSetColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumns.Location = new System.Drawing.Point(507, 292);
            this.btnSetColumns.Name = "btnSetColumns";
            this.btnSetColumns.Size = new System.Drawing.Size(84, 23);
            this.btnSetColumns.TabIndex = 1;
            this.btnSetColumns.Text = "设置显示列";
            this.btnSetColumns.UseVisualStyleBackColor = true;
            this.btnSetColumns.Click += new System.EventHandler(this.btnSetColumns_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLast.Location = new System.Drawing.Point(139, 296);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 20);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = ">|";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Location = new System.Drawing.Point(93, 296);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(35, 20);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = ">>";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFront
            // 
            this.btnFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFront.Location = new System.Drawing.Point(51, 296);
            this.btnFront.Name = "btnFront";
            this.btnFront.Size = new System.Drawing.Size(35, 20);
            this.btnFront.TabIndex = 1;
            this.btnFront.Text = "<<";
            this.btnFront.UseVisualStyleBackColor = true;
            this.btnFront.Click += new System.EventHandler(this.btnFront_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirst.Location = new System.Drawing.Point(10, 295);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 20);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "|<";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // dgqResult
            // 
            this.dgqResult.AllowUserToAddRows = false;
            this.dgqResult.AllowUserToDeleteRows = false;
            this.dgqResult.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgqResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgqResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgqResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgqResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgqResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgqResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgqResult.ExcelTableName = "数据列表";
            this.dgqResult.IsDispInvRowColor = true;
            this.dgqResult.IsViewRowNum = true;
            this.dgqResult.LeaveChecked = true;
            this.dgqResult.Location = new System.Drawing.Point(6, 17);
            this.dgqResult.Name = "dgqResult";
            this.dgqResult.ReadOnly = true;
            this.dgqResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.dgqResult.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgqResult.RowTemplate.Height = 23;
            this.dgqResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgqResult.Size = new System.Drawing.Size(684, 270);
            this.dgqResult.StartRowNum = 0;
            this.dgqResult.TabIndex = 0;
            this.dgqResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgqResult_CellDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Location = new System.Drawing.Point(7, 12);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(696, 196);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
            // 
            // frmQuery
            // 
            this.ClientSize = new System.Drawing.Size(733, 574);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "frmQuery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuery_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
