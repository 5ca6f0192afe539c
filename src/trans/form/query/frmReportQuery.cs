/*
 * Query window for one report: it builds the condition controls from a layout sent by the server,
 * then fetches and shows the report. ShowForm gets the layout with request 6005, caches it per
 * report id in a static table, lays out the controls and loads local template versions from
 * ReportRdlcVer.ini. A query first checks that the local RDLC template matches the layout's
 * s_rdlc_ver and downloads it with request 6006 if not. It then sends request 6007 with the
 * control values and opens frmReportView with one DataTable per data source. Global.AFFIRM_MARK
 * makes the window run a query as soon as it opens.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;
using veldadex.control.query;
using veldadex.control;
using veldadex.comm;

namespace veldadex.trans.form.query
{
	public class frmReportQuery : NormalBaseForm
	{
		/// <summary>
		/// Static, so a layout fetched by one window is reused by every later window for the same
		/// report id for the life of the process.
		/// </summary>
		public static Hashtable htQueryConfig=new Hashtable();//保存自动生成的查询条件界面设置		
		protected Hashtable htReportVer = new Hashtable();//保存本地报表模板版本
		/// <summary>
		/// Keyed by each option's index value, plus "btnQuery" and "btnColse". BuildQueryControl
		/// looks controls up here, so a rebuild repositions existing controls instead of adding new
		/// ones.
		/// </summary>
		protected Hashtable htQueryControl = new Hashtable();//保存自动生成的查询条件界面控件
		protected ReqT6005	m_reqT6005=new ReqT6005();
		protected ReqT6006	m_reqT6006=new ReqT6006();
		protected ReqT6007	m_reqT6007=new ReqT6007();
		protected RspT6005	m_rspT6005=new RspT6005();
		protected RspT6006	m_rspT6006=new RspT6006();
		protected RspT6007	m_rspT6007=new RspT6007();
		protected string m_sQueryID="";
		protected bool m_bIsAcceptQuery=false;

		private IContainer components = null;
		private GroupBoxGold WorkGroupBox;
		private GroupBoxGold gbQuery;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.WorkGroupBox = new GroupBoxGold();
			this.gbQuery = new GroupBoxGold();
			this.WorkGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// WorkGroupBox
			//
			this.WorkGroupBox.Controls.Add(this.gbQuery);
			this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(701, 323);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
			//
			// gbQuery
			//
			this.gbQuery.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gbQuery.Location = new System.Drawing.Point(7, 12);
			this.gbQuery.Name = "gbQuery";
			this.gbQuery.Size = new System.Drawing.Size(688, 305);
			this.gbQuery.TabIndex = 0;
			this.gbQuery.TabStop = false;
			this.gbQuery.Text = "查询条件";
			this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
			//
			// frmReportQuery
			//
			this.ClientSize = new System.Drawing.Size(725, 361);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "frmReportQuery";
			this.FormClosing += new FormClosingEventHandler(this.frmReportQuery_FormClosing);
			this.WorkGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#region 构造函数
		public frmReportQuery()
		{
			InitializeComponent();
		}
		#endregion 构造函数

		#region 显示一个交易的查询界面	
		private Thread thread=null;
		FrmWaiting frm=new FrmWaiting();
		/// <summary>
		/// 显示一个查询界面窗口
		/// </summary>
		/// <param name="v_sQueryID">报表ID</param>
		public void ShowForm(string v_sQueryID)
		{
			// The window is shown before the layout is requested, so a failed request leaves it
			// open with no condition controls.
			base.Show();
			try
			{				
				m_sQueryID=v_sQueryID;
				m_rspT6005 = htQueryConfig[v_sQueryID] as RspT6005;
				if(m_rspT6005 == null)
				{
					m_reqT6005 = new ReqT6005();
					m_rspT6005 = new RspT6005();
					m_reqT6005.oper_flag = 1;
					m_reqT6005.report_id = m_sQueryID;
					MsgUtil.TransForQuery(m_reqT6005,m_rspT6005);
					// Only a layout whose response code passes is cached and built; a failed one
					// is requested again on the next ShowForm.
					if(MsgUtil.CheckRspCode(m_rspT6005))
					{
						htQueryConfig.Add(v_sQueryID,m_rspT6005);
						InitQueryForm(m_rspT6005);
					}
				}
				else
				{
					InitQueryForm(m_rspT6005);
				}
				// Reloaded on every ShowForm, so versions saved by another window are picked up.
				LoadReportver();
				if(Global.AFFIRM_MARK)
				{
					// AFFIRM_MARK is still set during this call, and QueryReportData relies on it
					// to force the exch_date value; the flag is cleared only afterwards.
					btnQuery_Click(null,null);
                    Global.AFFIRM_MARK = false;
				}
                //取数日报表期初、期末数据，交易台界面，如果未开日，则不允许查询
                if (v_sQueryID.Equals("RptAcctSettleCollectTrader"))
                    Global.DAYLIST_ISNOT_OPEN = true;                

                // The screens open as top-level windows here, not fitted into a panel of the main window: a
                // zero size would leave only a sliver of the screen.
                // this.Size = new Size(0, 0);
			}
			catch(Exception e)
			{
				CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
			}
		}
    #endregion 初始化并显示查询界面
	
    #region 初始化查询条件界面控件
		public void InitQueryForm(RspT6005 v_rspT6005)
		{
			BuildQueryControl(v_rspT6005);
		}
    #endregion 初始化查询条件界面控件

    #region 创建用户界面控件
    /// <summary>
    /// 创建用户界面控件
    /// </summary>
    /// <param name="v_RspT6005">查询条件返回类</param>
		public void BuildQueryControl(RspT6005 v_RspT6005)
		{
			// Positions inside each option list: the index (also the control's name and table
			// key), the value given to ControlValue on creation, the control type name and the
			// width fraction.
			const int CI_INDEX=0,CI_NAME=1,CI_TYPE=2,CI_SIZE=3;
			int iControlHigh=22;
			int ctlWidth=v_RspT6005.cell_inv_width,ctlHeight=10+v_RspT6005.cell_inv_height;
			
			for(int iLoop=0;iLoop<v_RspT6005.alm_options.Count;iLoop++)
			{
				ArrayListMsg alm_Option = v_RspT6005.alm_options[iLoop] as ArrayListMsg;
				double dControlSize=double.Parse(alm_Option[CI_SIZE].ToString());
				// Width is a fraction of the box's usable width. For a 688-pixel box,
				// cell_inv_width 10 and size 0.25, (688 - 50 - 20) * 0.25 truncates to 154 pixels.
				int iWidth=(int)((gbQuery.Size.Width-50-v_RspT6005.cell_inv_width*2)*dControlSize);
				// Column number from 1 to cell_num. With cell_num 3, options 0, 1 and 2 fill the
				// first row and option 3 starts the second; a cell_num of 0 throws
				// DivideByZeroException.
				int iLoopIndex=iLoop%v_RspT6005.cell_num+1;

				object oControl = htQueryControl[alm_Option[CI_INDEX]];
				if(oControl == null)
				{			
					// Type.GetType finds a bare type name only in the calling assembly or
					// mscorlib; other types need an assembly-qualified name. A type that is not
					// both a Control and an IQueryControl is rejected before it is created.
					Type oType = Type.GetType(alm_Option[CI_TYPE].ToString());
					if(oType == null || !typeof(Control).IsAssignableFrom(oType) || !typeof(IQueryControl).IsAssignableFrom(oType))
					{
						throw new ArgumentException("查询条件控件类型无效：" + alm_Option[CI_TYPE].ToString());
					}
					oControl = System.Activator.CreateInstance(oType);

					gbQuery.Controls.Add((Control)oControl);

					htQueryControl.Remove(alm_Option[CI_INDEX]);
					htQueryControl.Add(alm_Option[CI_INDEX],oControl);

					IQueryControl oQueryControl=(IQueryControl)oControl;
					// The starting value is set only when the control is created, so a rebuild on
					// resize keeps what the user has entered.
					oQueryControl.ControlValue=alm_Option[CI_NAME].ToString();
				}
            
				Control ctl = (Control)oControl;
				ctl.Visible=true;
				ctl.Name=alm_Option[CI_INDEX].ToString();
				ctl.Location=new Point(ctlWidth,ctlHeight);
				ctl.Size=new Size(iWidth,iControlHigh);
				ctl.TabIndex=iLoop+1;

				if(ctl is Label)
				{
					((Label)ctl).TextAlign=ContentAlignment.MiddleCenter;
				}

				ctlWidth+=iWidth+v_RspT6005.cell_inv_width;
				if(iLoopIndex==v_RspT6005.cell_num)
				{
					ctlWidth=v_RspT6005.cell_inv_width;
					// Each new row starts below the previous one by the 22-pixel control height
					// plus cell_inv_height.
					ctlHeight+=iControlHigh+v_RspT6005.cell_inv_height;
				}
			}

			int ctl_btn_width=100;
			int ctl_btn_height=25;

			// Both buttons are created once per window and kept in htQueryControl like the option
			// controls.
			ButtonGold btnQuery=(ButtonGold)htQueryControl["btnQuery"];

			if(btnQuery == null)
			{
				btnQuery= new ButtonGold();
				btnQuery.Name="btnQuery";
				btnQuery.Text=" 查询(&Q)";			
				btnQuery.Size=new Size(ctl_btn_width,ctl_btn_height);
				btnQuery.Click += new EventHandler(this.btnQuery_Click);
				htQueryControl.Add("btnQuery",btnQuery);
				gbQuery.Controls.Add(btnQuery);
			}
			
			if(v_RspT6005.alm_options.Count > 0)
			{
				ArrayListMsg alm_Option = (ArrayListMsg)v_RspT6005.alm_options[(v_RspT6005.alm_options.Count-1)];
				Control ctl=(Control)htQueryControl[alm_Option[CI_INDEX]];
				// Both buttons sit one spacing below the last option control, on either side of
				// the box's centre. For a 688-pixel box and cell_inv_width 10 the centre is 319,
				// so the query button starts at 319 - 5 - 100 = 214 and the close button at 319 +
				// 5 = 324.
				btnQuery.Location=new Point((gbQuery.Size.Width-50)/2-v_RspT6005.cell_inv_width/2-ctl_btn_width,ctl.Location.Y+ctl.Size.Height+v_RspT6005.cell_inv_height);	
			}
			else
			{
				btnQuery.Location=new Point((gbQuery.Size.Width-50)/2-v_RspT6005.cell_inv_width/2-ctl_btn_width,10+v_RspT6005.cell_inv_height);
			}

			ButtonGold btnColse=(ButtonGold)htQueryControl["btnColse"];
			if(btnColse == null)
			{
				btnColse= new ButtonGold();
				btnColse.Name="btnColse";
				btnColse.Text="关闭(&C)";			
				btnColse.Size=new Size(ctl_btn_width,ctl_btn_height);
				btnColse.Click += new EventHandler(this.btnClose_Click);
				htQueryControl.Add("btnColse",btnColse);
				gbQuery.Controls.Add(btnColse);
			}

			if(v_RspT6005.alm_options.Count > 0)
			{
				ArrayListMsg alm_Option = (ArrayListMsg)v_RspT6005.alm_options[(v_RspT6005.alm_options.Count-1)];
				Control ctl=(Control)htQueryControl[alm_Option[CI_INDEX]];
				btnColse.Location=new Point((gbQuery.Size.Width-50)/2+v_RspT6005.cell_inv_width/2,ctl.Location.Y+ctl.Size.Height+v_RspT6005.cell_inv_height);	
			}
			else
			{
				btnColse.Location=new Point((gbQuery.Size.Width-50)/2+v_RspT6005.cell_inv_width/2,10+v_RspT6005.cell_inv_height);
			}
			// The box's height is set to end one spacing below the buttons. If that changes its
			// size, gbQuery_Resize is raised.
			gbQuery.Size=new Size(gbQuery.Size.Width,btnQuery.Location.Y+iControlHigh+v_RspT6005.cell_inv_height);

		}
    #endregion 创建用户界面控件

    #region 关闭按钮
    private void btnClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    #endregion 关闭按钮

    #region 改变窗口大小，重建查询控件
    /// <summary>
    /// 改变窗口大小，重建查询控件
    /// </summary>
    private void WorkGroupBox_Resize(object sender, System.EventArgs e)
    {
      // Keeps the condition box 10 pixels narrower than its container and lays the controls out
      // again for the new width.
      gbQuery.Size=new Size(WorkGroupBox.Size.Width-10,gbQuery.Size.Height);
      BuildQueryControl(m_rspT6005);
    }
    #endregion 改变窗口大小，重建查询控件

    #region 改变窗口大小，重新显示窗口
    /// <summary>
    /// 改变窗口大小，重新显示窗口
    /// </summary>
    private void gbQuery_Resize(object sender, System.EventArgs e)
    {
      // Growing the container by one pixel re-enters WorkGroupBox_Resize, which rebuilds the
      // layout. The cycle stops once a rebuild leaves gbQuery's size unchanged, because Resize is
      // raised only when the size actually changes.
      WorkGroupBox.Size=new Size(WorkGroupBox.Size.Width,WorkGroupBox.Size.Height+1);
    }
    #endregion 改变窗口大小，重新显示窗口

    #region 查询
    private void btnQuery_Click(object sender, EventArgs e)
    {
        FrmProcess frmProcess = FrmProcess.StartNew();        
        QueryReport();
        frmProcess.CloseForm();
    }
    /// <summary>
    /// 查询报表
    /// </summary>
    public void QueryReport()
    {
        // No query is sent unless the local template already matches the layout's version or has
        // just been downloaded.
        if (!DownReportVerFile(m_sQueryID))
        {
            return;
        }
        QueryReportData(m_sQueryID);
    }
    private void QueryReportData(string v_sReportName)
    {
        StringBuilder oMsg = new StringBuilder();
        String affirm_day = "";
        // Cleared while a query runs and set again at the end, also after an error caught below.
        m_bIsAcceptQuery = false;
        try
        {
            m_reqT6007 = new ReqT6007();
            m_rspT6007 = new RspT6007();
            m_reqT6007.oper_flag = 1;
            m_reqT6007.alm_ds_list = m_rspT6005.alm_data_source;
            // The body is the serialized 6007 request followed by name=value# for each
            // IQueryControl in gbQuery that is not a Label, in the box's control order, for
            // example "exch_date=<value>#".
            oMsg.Append(m_reqT6007.ToString());
            foreach (Control c in gbQuery.Controls)
            {
                if (c is IQueryControl && !(c is Label))
                {
                    IQueryControl CtlValue = (IQueryControl)c;
                    oMsg.Append(c.Name);
                    oMsg.Append("=");
                    // During an automatic query the exch_date control is overwritten. It gets
                    // LAST_EXCH_DATE when that is non-empty and GSysStat is not "7", and GExchDate
                    // in every other case.
                    if (Global.AFFIRM_MARK && c.Name.Equals("exch_date"))
                    {
                        if (Global.LAST_EXCH_DATE.Length > 0)
                        {
                            if (Global.GSysStat.Equals("7"))
                            {
                                CtlValue.ControlValue = Global.GExchDate;
                            }
                            else
                            {
                                CtlValue.ControlValue = Global.LAST_EXCH_DATE;
                            }
                        }
                        else
                        {
                            CtlValue.ControlValue = Global.GExchDate;
                        }
                    }

                    oMsg.Append(CtlValue.ControlValue);


                    // For this report the date that was sent is passed to the viewer as
                    // Affirm_Date; for every other report Affirm_Date stays empty.
                    if (v_sReportName.Equals("RptAcctSettleCollectTrader") && c.Name.Equals("exch_date"))
                        affirm_day = CtlValue.ControlValue;


                    oMsg.Append('#');
                }
            }

            string sRecvMsg = MsgUtil.TransForQuery("6007", oMsg.ToString());
            if (sRecvMsg != null && sRecvMsg.Length > 0)
            {
                m_rspT6007 = new RspT6007();
                // The response code is read from the eight characters at offset 44, as in
                // SSLClient.SendTrans. A reply shorter than 52 characters throws and is shown by
                // the catch.
                m_rspT6007.rsp_code = sRecvMsg.Substring(44, ("00000000").Length);
                m_rspT6007.Parse(sRecvMsg);

                if (MsgUtil.CheckRspCode(m_rspT6007))
                {
                    frmReportView frm = new frmReportView();
                    frm.SetReportRdlcPath(GetRdlcFilePath(v_sReportName));
                    // For each data source name in the layout, the reply field with that name
                    // becomes a DataTable and is added to the viewer under the same name.
                    for (int i = 0; i < m_rspT6005.alm_data_source.Count; i++)
                    {
                        string sDataSource = m_rspT6005.alm_data_source[i] as string;
                        string sMsgDataFieldText = CommUtil.GetMsgFieldValue(sRecvMsg, sDataSource);
                        HashtableMsg Data = new HashtableMsg(sMsgDataFieldText);
                        DataTable dataTable = CommUtil.HashtableMsgToDataTable(Data);
                        frm.AddDataSource(sDataSource, dataTable);
                    }


                    string directory_name = Global.LOCAL_APP_PATH;

                    frm.Text = this.Text;
                    frm.Affirm_Date = affirm_day;
                    frm.TopMost = true;
                    frm.Show();

                    // Sets the process-wide working directory to the application folder after the
                    // viewer opens.
                    System.IO.Directory.SetCurrentDirectory(directory_name);
                }
            }
        }
        catch (Exception e)
        {
            CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
        }
        m_bIsAcceptQuery = true;
    }

    #region 文件操作方法
    public string GetRdlcFilePath(string v_sReportId)
    {
        // Report id RptAcctSettleCollectTrader, for example, maps to
        // LOCAL_APP_PATH\ReportRDLC\RptAcctSettleCollectTrader.rdlc.
        return Path.Combine(Path.Combine(Global.LOCAL_APP_PATH, "ReportRDLC"), v_sReportId + ".rdlc");
    }
    private bool DownReportVerFile(string v_sReportName)
    {
        // A matching version needs no network call.
        if (CheckReportVer(v_sReportName))
        {
            return true;
        }
        else
        {
            try
            {
                m_reqT6006 = new ReqT6006();
                m_rspT6006 = new RspT6006();
                m_reqT6006.oper_flag = 1;
                m_reqT6006.report_id = v_sReportName;
                MsgUtil.TransForQuery(m_reqT6006, m_rspT6006);
                if (MsgUtil.CheckRspCode(m_rspT6006))
                {
                    // The template arrives URL-encoded and is decoded as UTF-8 before it is saved.
                    SaveReportRdlcFile(v_sReportName, System.Web.HttpUtility.UrlDecode(m_rspT6006.rdlc_file, System.Text.Encoding.UTF8));
                    // The version recorded comes from the 6005 layout, not from the 6006 reply, so
                    // the next CheckReportVer compares against the same value. The whole version
                    // file is then rewritten.
                    AddReportRdlcVer(v_sReportName, m_rspT6005.s_rdlc_ver);
                    SaveReportRdlcVer();
                    return true;
                }
            }
            catch (Exception exc)
            {
                // Any failure here, including a save error rethrown by SaveReportRdlcFile, leaves
                // the version unrecorded and returns false.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(exc));
            }
            return false;
        }
    }
    private bool CheckReportVer(string v_sReportName)
    {
        // Compares string values. A report with no stored version gives null, which matches only
        // when s_rdlc_ver is also null.
        if (m_rspT6005.s_rdlc_ver == (htReportVer[v_sReportName] as string))
        {
            return true;
        }
        return false;
    }
    private string ReadReportRdlcVer(string v_sReportName)
    {
        if (htReportVer != null)
        {
            return htReportVer[v_sReportName] as string;
        }
        return null;
    }
    private void AddReportRdlcVer(string v_sReportName, string v_sNewReportVer)
    {
        // Hashtable.Add throws on an existing key, so any old entry is removed first.
        if (htReportVer[v_sReportName] != null)
        {
            htReportVer.Remove(v_sReportName);
        }
        htReportVer.Add(v_sReportName, v_sNewReportVer);
    }
    private void LoadReportver()
    {
        string sLocalReportVerFile = "";
        StreamReader objReader = null;
        // A new table on each load, so entries no longer in the file are dropped.
        htReportVer = new Hashtable();
        htReportVer.Clear();

        try
        {
            sLocalReportVerFile = Path.Combine(Global.LOCAL_APP_PATH, "ReportRdlcVer.ini");
            // A missing file throws FileNotFoundException, which is only logged. The table then
            // stays empty, so each report downloads its template on its first query.
            objReader = new StreamReader(new FileStream(sLocalReportVerFile, FileMode.Open), System.Text.Encoding.Default);
            if (objReader != null)
            {
                String sLine = null;
                while ((sLine = objReader.ReadLine()) != null)
                {
                    // Splits at the first '=' only, so values may contain '='. Lines with no '='
                    // or starting with '=' are skipped, and so is the "[app]" header. A duplicate
                    // key makes Add throw, which ends the read and keeps only the entries loaded
                    // before it.
                    if (sLine.IndexOf("=") > 0)
                    {
                        htReportVer.Add(sLine.Substring(0, sLine.IndexOf("=")), sLine.Substring(sLine.IndexOf("=") + 1, sLine.Length - sLine.IndexOf("=") - 1));
                    }
                }
            }
            objReader.Close();
        }
        catch (Exception exc)
        {
            CommUtil.WriteLog(CommUtil.GetExceptionMsg(exc));
        }
        finally
        {
            if (objReader != null) objReader.Close();
        }
    }
    private void SaveReportRdlcVer()
    {
        if (htReportVer == null)
            return;

        string sLocalReportVerFile = "";
        StreamWriter objStream = null;
        try
        {
            sLocalReportVerFile = Path.Combine(Global.LOCAL_APP_PATH, "ReportRdlcVer.ini");
            // Replaces the file with an "[app]" header and one key=value line per entry, in
            // Hashtable key order, which is unspecified.
            objStream = new StreamWriter(sLocalReportVerFile, false);

            objStream.WriteLine("[app]");
            foreach (string sKey in htReportVer.Keys)
            {
                objStream.WriteLine(sKey + "=" + htReportVer[sKey]);
            }
            objStream.Close();
        }
        catch (Exception exc)
        {
            CommUtil.WriteLog(CommUtil.GetExceptionMsg(exc));
        }
        finally
        {
            if (objStream != null)
            {
                objStream.Close();
            }
        }
    }
    private void SaveReportRdlcFile(string v_sFileName, string v_sFileContent)
    {
        // Empty or null content writes nothing and raises no error, so DownReportVerFile still
        // records the new version.
        if (v_sFileContent == null || v_sFileContent == "")
            return;

        string sRptFileName = "";
        FileStream objStream = null;
        try
        {
            sRptFileName = GetRdlcFilePath(v_sFileName);
            // FileMode.Create replaces any existing template file.
            objStream = new FileStream(sRptFileName, FileMode.Create);
            Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(v_sFileContent);
            objStream.Write(byteArray, 0, byteArray.Length);
        }
        catch (Exception exc)
        {
            CommUtil.WriteLog(CommUtil.GetExceptionMsg(exc));
            // Rethrown after logging so that DownReportVerFile returns false without recording the
            // version.
            throw;
        }
        finally
        {
            if (objStream != null)
                objStream.Close();
        }
    }
    #endregion 文件操作方法
    #endregion 查询
    #region 查询条件界面默认值存取操作
    /// <summary>
    /// Writes the non-empty value of each query control that is not a Label as name=value to
    /// config\&lt;report id&gt;_value.ini, replacing the file; errors are only logged.
    /// </summary>
    private void SaveDefaultValue()
    {
      lock(m_sQueryID)
      {
        string sFileName="";
        StreamWriter objStream=null;
        try
        {
          sFileName=Global.LOCAL_APP_PATH+"\\config\\"+m_sQueryID+"_value.ini";
          objStream=new StreamWriter(new FileStream(sFileName,FileMode.Create),System.Text.Encoding.Default);
          foreach(Control oControl in gbQuery.Controls)
          {
            if(oControl is IQueryControl && !(oControl is Label))
            {
              IQueryControl CtlValue=(IQueryControl)oControl;
              if(CtlValue.ControlValue!="")
                objStream.WriteLine(oControl.Name+"="+CtlValue.ControlValue);
            }
          }
          objStream.Close();
        }
        catch(Exception e)
        {
          CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
        }
        finally
        {
          if(objStream!=null)
          {
            objStream.Close();
          }
        }
      }
    }
    /// <summary>
    /// Reads that same file line by line. For every line, each control's name is looked up with
    /// GetMsgFieldValue, and a non-empty result replaces the control's value. A missing file is
    /// only logged.
    /// </summary>
    private void LoadDefaultValue()
    {
      string sFileName="";
      StreamReader objReader=null;
      try
      {
        sFileName=Global.LOCAL_APP_PATH+"\\config\\"+m_sQueryID+"_value.ini";
        objReader=new StreamReader(new FileStream(sFileName,FileMode.Open),System.Text.Encoding.Default); 
        if(objReader!=null)
        {
          String sLine=null;
          while((sLine=objReader.ReadLine())!=null)
          {
            foreach(Control oControl in gbQuery.Controls)
            {
              if(oControl is IQueryControl && !(oControl is Label))
              {						
                String sValue=CommUtil.GetMsgFieldValue(sLine,oControl.Name);
                if(sValue!=null && sValue.Length>0)
                {
                  IQueryControl	oQueryControl=(IQueryControl)oControl;
                  oQueryControl.ControlValue=sValue;
                }
              }
            }
          }
        }
        objReader.Close();
      }
      catch(Exception e)
      {
        CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
      }
      finally
      {
        if(objReader!=null)
          objReader.Close();
      }			
    }
    #endregion 查询条件界面默认值存取操作

    private void frmReportQuery_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Clears the flag that ShowForm sets for RptAcctSettleCollectTrader.
        Global.DAYLIST_ISNOT_OPEN = false;
    }
}
}
