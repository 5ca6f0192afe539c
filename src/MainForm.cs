/*
 * Runs the trading client's main window. On load it reads login and display settings, checks for
 * an update and shows the login dialog. After a successful login it builds two static grids for
 * order and match notices, starts the broadcast server, and starts a polling thread that turns
 * each queued broadcast message into a BcTrans handler object chosen by its ApiName. Messages are
 * passed to the UI thread with BeginInvoke and handled under a shared mutex, while the public
 * insert, update and delete methods keep the order grid and its hashtable index in step. An idle
 * timer first locks the window and later closes it, and the closing events save grid settings,
 * send a logout request and end the polling loop. Menu items toggle the panels of three nested
 * split containers, and most toolbar buttons forward to the matching menu handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Collections;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;
using veldadex.trans.form.other;
using veldadex.net;
using veldadex.comm;

using veldadex.trans.form.trader;
using veldadex.dbcache;
using veldadex.control;
using veldadex.broadcast;
using veldadex.broadcast.bctrans;
using veldadex.broadcast.bcmsg;

namespace veldadex
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private veldadex.menu.GoldMenuStrip MainMenu;
		private System.Windows.Forms.StatusStrip MainStatus;
		public System.Windows.Forms.ImageList ImgListMain;
		private System.Windows.Forms.ToolStripStatusLabel CustName;
		/// <summary>
		/// The market form placed in the upper panel of splitContainer2; MainForm_Shown closes any
		/// earlier instance before creating a new one.
		/// </summary>
		private FrmTradeMarket frmtrademarket=null;
		/// <summary>
		/// True while the user has chosen to keep only the market view instead of locking fully;
		/// LockSystemMenuItem_Click reads it to decide which path to take on the next lock request.
		/// </summary>
		public bool bIsViewMarket=false;
		/// <summary>
		/// Set when the lock form is shown; OutTimer_Tick checks it so an idle period does not lock
		/// the window a second time.
		/// </summary>
		public bool bLocked=false;
		/// <summary>
		/// True only after a successful login. FormClosing asks for confirmation only while it is
		/// set, so restart, forced quit and idle logout clear it first to close without a prompt.
		/// </summary>
		public bool open=false;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private veldadex.menu.GoldTreeView goldTreeView;
		private ToolStripMenuItem 系统SToolStripMenuItem;
        private ToolStripMenuItem ViewToolStripMenuItem;
        private ToolStripMenuItem WToolStripMenuItem;
        private ToolStripMenuItem 帮助HToolStripMenuItem;
        private ToolStripMenuItem ReStartMenuItem;
        private ToolStripMenuItem LockSystemMenuItem;
        private ToolStripMenuItem RelinkBroadcastMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem QuitSystemMenuItem;
        private ToolStripMenuItem ConTreeViewMenuItem;
        private ToolStripMenuItem ConLabelViewMenuItem;
        private ToolStripMenuItem ConStateViewMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem CloseAllFormMenuItem;
        private ToolStripMenuItem CloseCurrFormMenuItem;
        private ToolStripMenuItem 关于AToolStripMenuItem;
        private RunToolStripForm RunFormTool;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolButtonGold toolButtonGold1;
        private ToolStripMenuItem SetSysInterfaceMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer2;
        private ToolStripMenuItem MarketMenuItem;
        private ToolStripMenuItem ActionMenuItem;
        private ToolStripButton toolButton_Lock;
        private ToolStripButton toolButton_Restart;
        private ToolStripButton toolButton_ModifyPWD;
        private ToolStripButton toolButton_ConTreeView;
        private ToolStripButton toolButton_ConRunFormTool;
        private ToolStripButton toolButton_CloseALLForm;
        private ToolStripButton toolButton_CloseCurrForm;
        private ToolStripButton toolButton_Exit;
        private ToolStripButton toolButton_MarketForm;
        private ToolStripButton toolButton_SystemForm;
        private ToolStripButton toolButton_ConFormLabel;
        private ToolStripButton toolButton_ConSystemStatus;
        private ToolStripMenuItem ConRunFormToolMenuItem;
        private ToolStripStatusLabel BranchName;
        private ToolStripStatusLabel SystemStatus;
        private ToolStripStatusLabel ExchDate;
        private ToolStripStatusLabel LinkStatus;
        private ToolStripMenuItem ModifyPwdMenuItem;
        private ToolStripMenuItem RefushQueryMenuItem;
        private ToolStripButton toolButton_RefushQuery;
        private ToolStripMenuItem CommitTradeMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer3;
        private ToolStripForm FormTool;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolButton_Relink;
        /// <summary>
        /// Idle-check timer, started in MainForLoad only after login succeeds; its Tick compares
        /// the idle time against the lock and logout intervals.
        /// </summary>
        private System.Windows.Forms.Timer OutTimer;
        private ToolStripButton toolButton_About;
        private ToolStripButton toolStripButton4;
        private ToolButtonGold tbtnRisk;
        private System.Windows.Forms.Timer RiskTimer;
        private ToolStripStatusLabel TSSLabServerName;
        private ToolStripMenuItem ModifyFundPwdMenuItem;
        private ToolStripSeparator toolStripSeparator3;
		private ToolButtonGold tbnGame;
        private ToolStripMenuItem HelpLineMenuItem;
        private ToolStripButton toolButton_OnlineHelp;
        private System.ComponentModel.IContainer components = null;
        //是否工作静默状态
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        //在实时后台监控的线程下处理消息的子线程
        private static Thread s_tDispose = null;
        //是否在主线程的静默后台处理消息
        private static bool s_bIsRunDisposeThread = false;
        //下单流水表
        private static DataGridViewTrans s_DgvEntrFlow = null;
        //成交流水表
        private static DataGridViewTrans s_DgvMatchFlow = null;
        //报单无效集合
        private static Hashtable s_HtInvalidLocalOrderNo = new Hashtable();
        //是否已经存在的成交通知索引
        private static Hashtable s_HtExistMatchFlow = new Hashtable();
        //报单索引
        private static Hashtable s_HtEntrFlowIndex = new Hashtable();
        //下单流水列英文名称
        private static ArrayListMsg s_AlmEntrFlowEnName = null;
        //强制回调
        private static bool b_ForceLogout = false;
        /*分行初始化时打开未读的公告*/
        private static System.Threading.Thread UnReadBulentinThread = null;

        /*分行初始化时打开未签约的大赛*/
        private static System.Threading.Thread UnSignUpGameThread = null;
        //成交流水列英文名称
        private static ArrayListMsg s_AlmMatchFlowEnName = null;
        /// <summary>
        /// Unread-notice form, created together with the main form and shown as a dialog from
        /// ShowUnReadBulentin when unread bulletins exist.
        /// </summary>
        private FrmUnReadNotify frm = new FrmUnReadNotify();
        //互斥信号
        private static Mutex mLock = new	Mutex();
        //用户自动锁定
        private static bool bIsAuto = false;
        /// <summary>
        /// When true, SetRiskDegree waits ten seconds before querying; tbtnRisk_Click clears it so
        /// that a manual refresh runs at once.
        /// </summary>
        private bool IsSleep=true;
        /// <summary>
        /// Sizes the window to the screen before it is shown, and defers creation of the market
        /// form to the Shown event, when the panel sizes are final.
        /// </summary>
        public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            InitFormSize();
            this.Shown += new EventHandler(MainForm_Shown);
		}
        /// <summary>
        /// Opens the tree menu entry "M090300" with Global.AFFIRM_MARK raised. If opening throws,
        /// the flag is lowered again so it does not stay set without a form, and an error message
        /// is shown.
        /// </summary>
        public void TriggerOpenForm()
        {
            try
            {
                Global.AFFIRM_MARK = true;
                goldTreeView.GoldTreeViewClick("M090300");
            }
            catch (Exception)
            {
                Global.AFFIRM_MARK = false;
                CommUtil.ShowErrMsg("打开日结单失败！");
            }
        }        
		/// <summary>
		/// Load handler. The order matters: global paths and config come first, then the update
		/// check, because a successful update restarts the process before any login. Theming comes
		/// next, then the modal login dialog. Only when login succeeds are the grids, the broadcast
		/// pipeline, the status bar, the idle timer and the background threads started; after a
		/// failed login none of them run.
		/// </summary>
		private void MainForLoad(object sender, System.EventArgs e)
		{
		    
			//当前程序的目录
            Global.LOCAL_APP_PATH = Application.StartupPath;
            Global.G_Bank_No=IniFile.IniReadLogin("bank_no");
            // ImageCode is appended to config keys, such as the title and the icon path, to pick
            // bank-specific values. When bank_no lists several banks separated by commas it stays
            // empty, so the unsuffixed keys are used: "A" reads "mainform_titleA", while "A,B"
            // reads "mainform_title".
            Global.ImageCode=(Global.G_Bank_No.Contains(","))?string.Empty:Global.G_Bank_No;
            Global.NET_ENVIONMENT =IniFile.IniReadLogin("net_envionment");
            Global.GNET_AGENT = IniFile.IniReadLogin("net_agent");
            Global.CONNECT_TYPE = IniFile.IniReadLogin("connect_type");
            Global.GProxyInfo = veldadex.net.NetConfig.GetCurrProxyInfo();
            Global.almCertServerList = veldadex.net.NetConfig.GetCertServerList();
            Global.INIT_LOCK = true;//初始化单据号不允许并发
            this.Text = IniFile.readConfigByString("mainform_title" + Global.ImageCode);
            tbtnRisk.ToolTipText = "风险度=(延期持仓保证金)÷(可用资金+浮动盈亏+延期持仓保证金)\n此处为百分比显示。";
            // GMainForm is published before the broadcast server starts, so DisposeThreadMethod
            // sends every message through this form's UI thread rather than handling it on the
            // polling thread.
            Global.GMainForm=this;
			Global.GMainPanel = this.splitContainer1.Panel2;

			Global.CURRENT_VER=new AutoUpdater().GetCurrentVer();
			// 登录前检查新版本：下载更新成功后按提示重新启动程序
			AutoUpdater updater = new AutoUpdater();
			// Environment.Exit ends the current process right after the restart request, so the
			// old instance never reaches the login dialog or starts the broadcast threads.
			if (updater.CheckNewVer() == 1 && updater.Update()) { Application.Restart(); Environment.Exit(0); }
			Global.LOCAL_APP_PATH = Application.StartupPath;
			Global.GMarketPanel=this.splitContainer2.Panel1;
			System.DateTime CTime=System.DateTime.Now;
			CTime=CTime.Date;
			// The system date is the eight-digit year-month-day form of today at midnight,
			// formatted with the invariant culture so the digits do not depend on the user's
			// locale. UpdateSysStat later replaces it with the server's date.
			Global.GSysDate=CTime.ToString("yyyyMMdd",DateTimeFormatInfo.InvariantInfo);
			this.FormTool.BackColor=Global.GToolBackColor;
			this.Icon=System.Drawing.Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH+IniFile.readConfigByString(Constant.TITLE_ICON_PATH+Global.ImageCode));
            this.BackColor=Global.GToolBackColor;
			this.RunFormTool.BackColor=Global.GToolBackColor;
            // Image.FromFile throws when a file is missing under the startup folder, and the load
            // handler would then stop at this point.
            this.MainMenu.BackgroundImage =Image.FromFile(Global.LOCAL_APP_PATH + "/image/menubackground.gif");
            this.MainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.RunFormTool.BackgroundImage =Image.FromFile(Global.LOCAL_APP_PATH + "/image/toolbackground.gif"); 
            this.FormTool.BackgroundImage=Image.FromFile(Global.LOCAL_APP_PATH + "/image/labelbackground.gif"); 
			
			this.toolStripButton5.BackgroundImage=Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif");
			this.toolStripButton6.BackgroundImage=Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif"); 
			this.toolStripButton7.BackgroundImage=Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif"); 
            this.toolStripButton4.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif"); 

            this.toolStripButton2.BackColor = Global.GToolBackColor;
            this.toolStripButton1.BackColor = Global.GToolBackColor;
            this.splitContainer1.Panel1.BackColor =Global.GBackColor;
			this.splitContainer1.Panel2.BackColor =Global.GBackColor;
			this.splitContainer2.Panel2.BackColor =Global.GBackColor;
            //显示//
            this.ConTreeViewMenuItem.Checked = true;
            this.ActionMenuItem.Checked = true;
            this.MarketMenuItem.Checked = true;
            this.ConRunFormToolMenuItem.Checked = true;
            this.ConLabelViewMenuItem.Checked = true;
            this.ConStateViewMenuItem.Checked = true;
            //显示//
			FrmLogin login = new FrmLogin();
			login.ShowDialog();
			// When login fails, nothing past this point runs; open stays false, so closing the
			// window will not ask for confirmation or send a logout.
			if (login.bIsLoginSucceed)
			{
				//初始化DgvEntrFlow//
				this.InitDgvEntrFlow();
				this.InitDgvMatchFlow();
				s_DgvEntrFlow.LeaveChecked=false;
				s_DgvMatchFlow.LeaveChecked=false;
				this.open=true;
				BroadcastServer.RunServer();
				// The flag must be true before the thread starts, otherwise the while loop in
				// DisposeThreadMethod would end at once.
				s_bIsRunDisposeThread=true;
				this.RunBcMsgDisposeThread();
				this.FormatMainStatus();
				this.InitMainStatus();
                tbnGame.Text = GetGameState();
                OutTimer.Start();
                // Shows a scrolling notice with the number of unconfirmed daily statements that
                // login recorded in NO_AFFIRM_RPT_NUM, for example "您有3天日结单未确认！" when it is 3.
                if (Global.NO_AFFIRM_RPT_NUM != 0)
                {
                    string sMessageTitle = "您有" + Global.NO_AFFIRM_RPT_NUM.ToString() + "天日结单未确认！";
                    this.Show_Messsage("RJDAffirm", "0", sMessageTitle);
                }
                // Each background thread is held in a static or instance field, and any earlier
                // one is aborted and joined before a replacement is started, so only one of each
                // kind is kept.
                if (UnReadBulentinThread != null)
                {
                    UnReadBulentinThread.Abort();
                    UnReadBulentinThread.Join();
                }
                UnReadBulentinThread = new Thread(new ThreadStart(ShowUnReadBulentin));
                UnReadBulentinThread.Start();
                if (UnSignUpGameThread != null)
                {
                    UnSignUpGameThread.Abort();
                    UnSignUpGameThread.Join();
                }
                UnSignUpGameThread = new Thread(new ThreadStart(ShowUnSignedUpGame));
                UnSignUpGameThread.Start();
                if (this.RiskThread != null)
                {
                    this.RiskThread.Abort();
                    this.RiskThread.Join();
                }
                this.RiskThread = new Thread(new ThreadStart(this.SetRiskDegree));
                this.RiskThread.Start();

                // GetSystemParaValue returns 0 for a missing or non-numeric parameter, so in that
                // case the lock interval keeps its earlier value.
                int t = this.GetSystemParaValue("ClientTraderAutoLockInvTime");
                if (t != 0) Global.SYSTEMLOCK_OUTTIME = t;

            } 
		}
		/// <summary>
		/// Builds the tooltip-style text for tbnGame from the current contest. It returns an empty
		/// string both when no contest is cached and when the cached one has an empty name.
		/// </summary>
		private string GetGameState()
		{
			GameInfo gameInfo=DBCache.GetGameOn();
			string strGameinfo="";
			if(gameInfo!=null)
			{
				if(gameInfo.game_name!=string.Empty)
				{
					strGameinfo="大赛名称:"+gameInfo.game_name+"\n大赛状态:"+gameInfo.stat;
				}
				else
					strGameinfo="";
			}
			return strGameinfo;
		}
        /// <summary>
        /// show unread Bulentin
        /// </summary>
        private void ShowUnReadBulentin()
        {
            // The one-second pause gives the window time to appear before the unread-notice dialog
            // is opened on it through Invoke.
            Thread.Sleep(1000);
            if (Global.UNREAD_BULLENTIN_LIST.Count > 0)
            {
                // Invoke runs ShowFormByDialog on the UI thread and blocks this thread until the
                // dialog closes.
                this.Invoke(new MethodInvoker(frm.ShowFormByDialog));                
            }
            UnReadBulentinThread.Abort();
            UnReadBulentinThread.Join();
        }
        private void ShowUnSignedUpGame()
        {
        }
/// <summary>
/// 开启接受broadcast消息线程
/// </summary>
private void RunBcMsgDisposeThread()
{
	// Only one polling thread may drain the broadcast queue, so an earlier one is aborted before
	// the replacement starts.
	if (s_tDispose != null) s_tDispose.Abort();
	s_tDispose = new Thread(new ThreadStart(DisposeThreadMethod));
	s_tDispose.Start();
}
/// <summary>
/// broadcast消息处理实时线程
/// </summary>
private static void DisposeThreadMethod()
{
	while(s_bIsRunDisposeThread)
	{
		try
		{
			if (BroadcastServer.QueueCount > 0)
			{
				string sRecvBcMsg = (string)BroadcastServer.Dequeue();
				if (Global.GMainForm != null)
				{
					// With a main form present, the message is queued to the UI thread, where
					// handlers can touch controls.
					Global.GMainForm.DisposeBcRecvMsg(sRecvBcMsg);
				}
				else
				{
					// Without a main form there is no UI thread to use, so the handler is built
					// and run directly on this thread.
					string sApiName=CommUtil.GetGsiMsgFieldValue(sRecvBcMsg,"ApiName");
					if ((sApiName != null) && (sApiName.Length > 0))
					{
					    // The handler class comes from the message's ApiName: "X" resolves to
					    // veldadex.broadcast.bctrans.BcTransX. Without an assembly name,
					    // Type.GetType looks only in the calling assembly and mscorlib. Unknown
					    // names are dropped silently.
					    string sExternal = "veldadex.broadcast.bctrans.BcTrans" + sApiName;
						Type oType = Type.GetType(sExternal);
						if (oType != null)
						{
							// Activator.CreateInstance needs a public parameterless constructor,
							// and the cast throws when the type does not derive from BcTransBase.
							// Both failures are caught and logged by the outer handler.
							BcTransBase oTransObj = (BcTransBase) Activator.CreateInstance(oType);
							if (oType != null)
							{
								oTransObj.Init(sRecvBcMsg);
								oTransObj.DisposeProc();
							}
						}
					}
				}
			}
			else
			{
				// 40 ms is the longest a new message waits before it is noticed while the queue is
				// empty.
				Thread.Sleep(40);
			}
		}
		catch (Exception ex)
		{
			string sException=CommUtil.GetExceptionMsg(ex);
			CommUtil.WriteLog(sException);
		}
	}
}
/// <summary>
/// BeginInvoke posts the call to the UI thread and returns at once, so the polling thread does not
/// wait for each message to be handled; posted calls run in the order they were queued.
/// </summary>
public void DisposeBcRecvMsg(string sRecvBcMsg)
{
	DelegateDoRecvMsg da = new DelegateDoRecvMsg(dealBcRecvMsg);
	BeginInvoke(da,new object[]{sRecvBcMsg});
}
/// <summary>
/// Runs on the UI thread. It looks up the handler type from the message's ApiName, the same way the
/// fallback path in DisposeThreadMethod does, then calls Init and DisposeProc. The mutex serializes
/// handling, and an unknown ApiName or an empty name does nothing.
/// </summary>
public void dealBcRecvMsg(string sRecvBcMsg)
{
	// The shared mutex is released in finally, so an exception in a handler cannot leave it held.
	mLock.WaitOne();
	try
	{
		string sApiName=CommUtil.GetGsiMsgFieldValue(sRecvBcMsg,"ApiName");
		if ((sApiName != null) && (sApiName.Length > 0))
		{
			string sExternal = "veldadex.broadcast.bctrans.BcTrans" + sApiName;
			Type oType = Type.GetType(sExternal);
			if (oType != null)
			{
				BcTransBase oTransObj = (BcTransBase) Activator.CreateInstance(oType);
				if (oType != null)
				{
					oTransObj.Init(sRecvBcMsg);
					oTransObj.DisposeProc();
				}
			}
		}
	}
	catch(Exception e)
	{
		CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
	}
	finally
	{
		// ReleaseMutex throws when the calling thread does not own the mutex; that error is logged
		// here so it cannot escape from the finally block.
		try
		{
			mLock.ReleaseMutex();
		}
		catch (Exception e)
		{
			CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
		}
	}
}
private delegate void DelegateDoRecvMsg(string v_sRecvMsg);
		/// <summary>
		/// Rebuilds the tree menu from menu data. When called from a worker thread it calls itself
		/// again on the UI thread through Invoke, and that second call reaches BuildMenuStrip. The
		/// menu info is built on each call, including the one that only forwards.
		/// </summary>
		public void setMenuInfo(ArrayListMsg v_almMenuInfo)
		{
			veldadex.menu.MenuItemInfo mfl = veldadex.menu.MenuItemInfo.BuildMenuItemInfo(v_almMenuInfo);
			if(this.goldTreeView.InvokeRequired)
			{
				setMenuInfoDelegate dl=new setMenuInfoDelegate(this.setMenuInfo);
				this.Invoke(dl,new object[]{v_almMenuInfo});
			}
			else
				goldTreeView.BuildMenuStrip(mfl);
		}
		private delegate void setMenuInfoDelegate(ArrayListMsg v_almMenuInfo);
        #region 获取工作区的大小        
		/// <summary>
		/// Working area for child forms is the right-hand panel of splitContainer1, the one
		/// published as GMainPanel in MainForLoad.
		/// </summary>
		public int GetWorkshopHeight()
		{
			return this.splitContainer1.Panel2.Height;
		}
		public int GetWorkshopWidth()
		{
			return this.splitContainer1.Panel2.Width;
		}
		#endregion
		#region 获取MainForm主例的属性和方法
        
		public veldadex.menu.GoldMenuStrip MainFormMenuStrip
		{
			get{return MainMenu;}
		}
        public ToolStripForm MainFormToolStrip
		{
			get{return FormTool;}
		}
		#endregion

		#region 窗口大小改变时改变主窗口的状态栏的大小
		public System.Windows.Forms.StatusStrip MainFormStatusStrip
		{
			get{return MainStatus;}
		}
		/// <summary>
		/// Wired to both the form's Resize and the status strip's Resize, so the current child form
		/// and the status label widths follow every size change.
		/// </summary>
		private void MainForResize(object sender, System.EventArgs e)
		{
			this.MainFormToolStrip.ResetCurrForm();
			this.FormatMainStatus();
		}
		#endregion

		#region 强制退出登录
		/// <summary>
		/// Runs after the close is no longer cancellable. The T8002 logout, sent with oper_flag 1,
		/// goes out only when the dispose loop is running, which happens only after a successful
		/// login, and only when the server did not force the logout. After that the risk thread is
		/// stopped, the polling loop is told to end, the broadcast server is closed and the
		/// application exits.
		/// </summary>
		private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (s_bIsRunDisposeThread)
			{
				if (!b_ForceLogout)//强制退出的不需要发此报文
				{
					//判断是否成功退出
					ReqT8002 reqT8002=new ReqT8002();
					RspT8002 rspT8002=new RspT8002();
					reqT8002.oper_flag=1;
					reqT8002.user_id=Global.GReqHead.user_id;
					reqT8002.user_type=Global.GReqHead.user_type;
					MsgUtil.TransForNormal(reqT8002,rspT8002);
					if(MsgUtil.CheckRspCode(rspT8002))
					{
					}
				}
			}
			if (this.RiskThread != null)
			{
				this.RiskThread.Abort();
				this.RiskThread.Join();
			}
            Global.IsLoginOut = true;
            // Clearing the flag ends the DisposeThreadMethod loop after its current pass.
            s_bIsRunDisposeThread=false;
			BroadcastServer.CloseServer();
			Application.Exit();
		}
        #endregion

        #region 通知信息表
        /// <summary>
        /// The checkbox column is added first, so it is column 0; DgvEntrFlow_CellClick,
        /// SelectAllEntrFlow and GetEntrFlowCheckOrderNo all address it by that index. The data
        /// columns follow in the order of s_AlmEntrFlowEnName.
        /// </summary>
        public void InitDgvEntrFlow()
		{
			s_DgvEntrFlow = new DataGridViewTrans();
			s_DgvEntrFlow.AutoSaveConfig=false;
			s_DgvEntrFlow.ConfigName="TransEntrFlow";
			DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
			column.Name="选择";
			column.ReadOnly=false;
			s_DgvEntrFlow.Columns.Add(column);
			// The property returns the grid just created, because s_DgvEntrFlow is already set, so
			// the constructor is not run again.
			DgvEntrFlow.CellClick+=new DataGridViewCellEventHandler(DgvEntrFlow_CellClick);
			s_AlmEntrFlowEnName = EntrAndMatch.GetEntrFlowColumnEnName();
			ArrayListMsg almEntrFlowCnName = EntrAndMatch.GetEntrFlowColumnCnName();
			s_DgvEntrFlow.AddColumn(s_AlmEntrFlowEnName,almEntrFlowCnName);
            // The saved layout is loaded before the two id columns are hidden, so those columns
            // stay hidden whatever the saved layout says.
            s_DgvEntrFlow.LoadConfigInfo();
			s_DgvEntrFlow.Columns["cust_id"].Visible=false;
			s_DgvEntrFlow.Columns["acct_no"].Visible=false;
		}
		/// <summary>
		/// Toggles the checkbox when any cell of column 0 is clicked. A row index of -1 is the
		/// header row and is ignored. A cell value of null counts as unchecked, so the first click
		/// checks it.
		/// </summary>
		public void DgvEntrFlow_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(e.ColumnIndex==0 && e.RowIndex>=0)//判断是选择列，且单击在选择列上才弹出操作菜单
			{
				Object obj=DgvEntrFlow.Rows[e.RowIndex].Cells[e.ColumnIndex];
				if(obj is DataGridViewCheckBoxCell)
				{
					DataGridViewCheckBoxCell dgvcbc=(DataGridViewCheckBoxCell)obj;
					if(dgvcbc.Value==null || bool.Parse(dgvcbc.Value.ToString())==false)
						dgvcbc.Value=true;
					else
						dgvcbc.Value=false;
				}
			}
		}
		/// <summary>
		/// Same setup as the order grid, but without a checkbox column, so its columns start
		/// directly with s_AlmMatchFlowEnName.
		/// </summary>
		public void InitDgvMatchFlow()
		{
			s_DgvMatchFlow = new DataGridViewTrans();
			s_DgvMatchFlow.AutoSaveConfig=false;
			s_DgvMatchFlow.ConfigName="TransMatchFlow";
			s_AlmMatchFlowEnName = EntrAndMatch.GetMatchFlowColumnEnName();
			ArrayListMsg almMatchFlowCnName = EntrAndMatch.GetMatchFlowColumnCnName();
			s_DgvMatchFlow.AddColumn(s_AlmMatchFlowEnName,almMatchFlowCnName);
			s_DgvMatchFlow.LoadConfigInfo();
			s_DgvMatchFlow.Columns["cust_id"].Visible=false;
			s_DgvMatchFlow.Columns["acct_no"].Visible=false;
		}
		/// <summary>
		/// Adds or refreshes one order notice. A notice judged invalid removes its row and marks
		/// the local number as invalid. A known local number is passed to UpdateEntrFlow, but only
		/// when the new remaining amount is lower; for example, with 10 on the row, a repeated
		/// notice with 10 is ignored and one with 4 updates it. An unknown number gets a new row
		/// and an index entry. Errors are logged.
		/// </summary>
		public void InsertNewEntrFlow(string v_sLocalOrderNo,string v_sOrderNo,string v_sAcctNo,string v_sCustID,string v_sProdCode,string v_sExchCode,string v_sPrice,int v_iAmount,int v_iRemainAmount,string v_sEntrStatID,string v_sAcceptTime,string v_sRspMsg)
		{
			try
			{
				if (s_DgvEntrFlow != null)
				{
					//检查无效流水号
					bool isInvalidation=this.CheckEntrFlowIsInvalidation(v_sLocalOrderNo,v_sEntrStatID,v_iRemainAmount);
					//检查无效流水号
					if (isInvalidation)//如果是无效报单，就将其删除
					{
						this.DeleteEntrFlow(v_sLocalOrderNo);
					}
					else
					{
						object oRowObj=s_HtEntrFlowIndex[v_sLocalOrderNo];
						DataGridViewRow row;
						if (oRowObj != null)
						{
							// A notice without an exchange order number does not change an
							// existing row.
							if (v_sOrderNo.Length > 0)
							{
								row=(DataGridViewRow)oRowObj;
								// The grid stores the remaining amount as text, so it is parsed
								// here; a value outside the short range throws and is logged by
								// the outer catch.
								int iRemainAmount=short.Parse(row.Cells["remain_amount"].Value.ToString());//下单回盘的剩余数量可能为0
                                if (v_iRemainAmount < iRemainAmount || v_iRemainAmount == 0)//防止先收到了报单成交的报文，而后又收到了通知的报文，此处防止覆盖
								{
                                    UpdateEntrFlow(v_sLocalOrderNo, v_sOrderNo, v_iRemainAmount, v_sEntrStatID, v_sAcceptTime, v_sRspMsg);
								}
							}
						}
						else
						{
							string sEntrStat=DBCache.GetCodeDesc("b_entr_stat",v_sEntrStatID);
							// A response message of four characters or fewer is shown as blank.
							if (v_sRspMsg.Length <= 4)
								v_sRspMsg = "";
							v_sPrice=QueryFormat.FmtNum(v_sPrice,"2");
							// The thirteen values must follow the order of the English column
							// names in s_AlmEntrFlowEnName, because AppendRowData pairs them by
							// position; the order type is derived from the local number.
							ArrayListMsg almRowData=new ArrayListMsg();
							almRowData.Add(v_sLocalOrderNo);
							almRowData.Add(v_sOrderNo);
							almRowData.Add(this.Get_OrderType(v_sLocalOrderNo));
							almRowData.Add(v_sAcctNo);
							almRowData.Add(v_sCustID);
							almRowData.Add(v_sProdCode);
							almRowData.Add(v_sExchCode);
							almRowData.Add(v_sPrice);
							almRowData.Add(v_iAmount.ToString());
							almRowData.Add(v_iRemainAmount.ToString());
							almRowData.Add(sEntrStat);
							almRowData.Add(v_sAcceptTime);
							almRowData.Add(v_sRspMsg);
							row = s_DgvEntrFlow.AppendRowData(s_AlmEntrFlowEnName,almRowData,true);
                            SetRowColor(row, v_sEntrStatID);
							// Reached only when the key is absent, so the Hashtable.Add here
							// cannot meet a duplicate key.
							s_HtEntrFlowIndex.Add(v_sLocalOrderNo,row);
						}
                    }
				}
			}
			catch(Exception e)
			{ 
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}
        /// <summary>
        /// Colors a row by its status code: "2" is red and its order type becomes 失败报单, "1" is
        /// brown, and any other code is black. A row whose order type is 强平报单 is then shown purple
        /// whatever its status; a "2" row never is, because its order type was just replaced.
        /// </summary>
        private void SetRowColor(DataGridViewRow row, string v_sEntrStatID)
        {
            if (v_sEntrStatID == "2")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.Cells["order_type"].Value = "失败报单";
            }
            else if (v_sEntrStatID == "1")
            {
                row.DefaultCellStyle.ForeColor = Color.Brown;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Black;
            }

            if (row.Cells["order_type"].Value.ToString() == "强平报单")
            {
                row.DefaultCellStyle.ForeColor = Color.FromArgb(132, 0, 132);
            }
        }
        /// <summary>
        /// Classifies an order by the second-to-last character of its local number: for "A00123481"
        /// that character is '8', so the result is 强平报单, and any other character gives 正常报单. The
        /// number must have at least two characters.
        /// </summary>
        private string Get_OrderType(string v_sLocalOrderNo)
        {
            String sOrderType = "" + v_sLocalOrderNo[v_sLocalOrderNo.Length - 2];
            return (sOrderType.Equals("8")) ? "强平报单" : "正常报单";
        }
		/// <summary>
		/// Updates an indexed row, or deletes it when the notice is invalid. The order number is
		/// written whenever it is non-empty. Amount, status, time and order type change only when
		/// the new remaining amount is not larger than the stored one, so an older notice that
		/// arrives after a match cannot raise it back. A message of four or more characters
		/// replaces rsp_msg, and the row is then colored again.
		/// </summary>
		public void UpdateEntrFlow(string v_sLocalOrderNo,string v_sOrderNo,int v_iRemainAmount,string v_sEntrStat,string v_sAcceptTime,string v_sRspMsg)
		{
			try
			{
				if (s_DgvEntrFlow!= null)
				{
					//检查无效流水号
					bool isInvalidation=this.CheckEntrFlowIsInvalidation(v_sLocalOrderNo,v_sEntrStat,v_iRemainAmount);
					//检查无效流水号
					if (isInvalidation)//如果是无效报单，就将其删除
					{
						this.DeleteEntrFlow(v_sLocalOrderNo);
					}
					else
					{
						DataGridViewRow row=this.GetEntrFlowRow(v_sLocalOrderNo);
						if(row!=null)
						{
							if (v_sOrderNo.Length > 0)
								row.Cells["order_no"].Value=v_sOrderNo;
							if(v_iRemainAmount<=short.Parse(row.Cells["remain_amount"].Value.ToString()))//防止先收到了报单成交的报文，而后又收到了通知的报文，此处防止覆盖
							{
								row.Cells["remain_amount"].Value=v_iRemainAmount;
								row.Cells["entr_stat"].Value=DBCache.GetCodeDesc("b_entr_stat",v_sEntrStat);
								row.Cells["accept_time"].Value=v_sAcceptTime;
                                row.Cells["order_type"].Value = this.Get_OrderType(v_sLocalOrderNo);
							}
							if(v_sRspMsg.Length >= 4)
								row.Cells["rsp_msg"].Value=v_sRspMsg;
                            SetRowColor(row, v_sEntrStat);
						}
					}
				}
			}
			catch(Exception e)
			{ 
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}
		/// <summary>
		/// Adds one match row per pair of match number and order number. The pair is joined as
		/// "matchNo:orderNo", for example "M7:O9", and recorded in s_HtExistMatchFlow, so a
		/// repeated notice for the same pair adds nothing.
		/// </summary>
		public void InsertNewMatchFlow(string v_sMatchNo,string v_sOrderNo,string v_sAcctNo,string v_sCustID,string v_sProdCode,string v_sExchCode,string v_sPrice,int v_iAmount,string v_sMatchTime)
		{
			try
			{
				if (s_DgvMatchFlow != null)
				{
					// The pair is used because a match number alone is not used as the key here;
					// both parts must be equal for a notice to count as a repeat.
					string sMatchNoOrderNo= v_sMatchNo+ ":" + v_sOrderNo;
					object oMatchNoOrderNo=s_HtExistMatchFlow[sMatchNoOrderNo];
					if (oMatchNoOrderNo == null)
					{
						s_HtExistMatchFlow.Add(sMatchNoOrderNo,"A");
						v_sPrice=QueryFormat.FmtNum(v_sPrice,"2");
						ArrayListMsg almRowData=new ArrayListMsg();
						almRowData.Add(v_sMatchNo);
						almRowData.Add(v_sOrderNo);
						almRowData.Add(v_sAcctNo);
						almRowData.Add(v_sCustID);
						almRowData.Add(v_sProdCode);
						almRowData.Add(v_sExchCode);
						almRowData.Add(v_sPrice);
						almRowData.Add(v_iAmount.ToString());
						almRowData.Add(v_sMatchTime);
						s_DgvMatchFlow.AppendRowData(s_AlmMatchFlowEnName,almRowData,true);
					}
				}
			}
			catch(Exception e)
			{ 
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}
		/// <summary>
		/// Removes the row and its index entry when they exist, then always records the local
		/// number as invalid, so later notices for it are dropped by CheckEntrFlowIsInvalidation.
		/// An empty or null number does nothing.
		/// </summary>
		public void DeleteEntrFlow(string v_sLocalOrderNo)
		{
			try
			{
				if (v_sLocalOrderNo != null && v_sLocalOrderNo.Length > 0 && s_DgvEntrFlow != null)
				{
					DataGridViewRow iRow=this.GetEntrFlowRow(v_sLocalOrderNo);
					if (iRow != null)
					{
						s_HtEntrFlowIndex.Remove(v_sLocalOrderNo);
						s_DgvEntrFlow.Rows.Remove(iRow);
					}
					// Removing before adding keeps Hashtable.Add from throwing when the same
					// number is deleted twice.
					s_HtInvalidLocalOrderNo.Remove(v_sLocalOrderNo);
					s_HtInvalidLocalOrderNo.Add(v_sLocalOrderNo,"A");
				}
			}
			catch(Exception e)
			{ 
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}
		public void DeleteEntrFlowByOrderNo(string v_sOrderNo)
		{
			try
			{
				if (v_sOrderNo != null && v_sOrderNo.Length > 0 && s_DgvEntrFlow != null)
				{
					// The loop breaks right after the first match, because DeleteEntrFlow removes
					// that row from the collection being enumerated; only the first row with this
					// order number is deleted.
					foreach(DataGridViewRow dgvr in s_DgvEntrFlow.Rows)
					{
						if (v_sOrderNo == dgvr.Cells["order_no"].Value.ToString())
						{
							this.DeleteEntrFlow(dgvr.Cells["local_order_no"].Value.ToString());
							break;
						}
					}
				}
			}
			catch(Exception e)
			{ 
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}
		/// <summary>
		/// 判断是否已经存在该单据
		/// </summary>
		/// <param name="v_sLocalOrderNo"></param>
		/// <returns></returns>
		public bool CheckEntrFlowIsInvalidation(string v_sLocalOrderNo,string v_sEntrStat,int iRemainAmount)
		{
			object obj=s_HtInvalidLocalOrderNo[v_sLocalOrderNo];//是否被判定为删除或者无效报单，如果是则返回无效报单
			if (obj != null)
				return true;
			else
			{
				bool isInvalid=TransUtil.CheckEntrFlowInvalidation(v_sEntrStat);
				if (isInvalid)
					return true;
				else if(iRemainAmount<=0)
					return true;//委托状态是部分成交这种情况为特例
				else
					return false;//判断是否无效报单
			}

		}
		/// <summary>
		/// 删除下单流水表中的废单
		/// </summary>
		public void DeleteFaildEntrFlow()
		{
			ArrayList alDelIndex=new ArrayList();
			string sStatID1=DBCache.GetCodeDesc("b_entr_stat","o");
			string sStatID2=DBCache.GetCodeDesc("b_entr_stat","p");
			string sStatID3=DBCache.GetCodeDesc("b_entr_stat","1");
			for(int i=0;i<DgvEntrFlow.Rows.Count;i++)
			{
				string sEntrStat=DgvEntrFlow.Rows[i].Cells["entr_stat"].Value.ToString();
				if (sStatID1!=sEntrStat && sStatID2!=sEntrStat && sStatID3!=sEntrStat)
				{
					// Rows are collected first and removed afterwards, because removing rows
					// inside the index loop would shift the indices still to be visited.
					alDelIndex.Add(DgvEntrFlow.Rows[i]);
				}
			}
			if(alDelIndex.Count <=0)
				CommUtil.ShowInfoMsg("无废单记录！");
			else
			{
				for(int i=0;i<alDelIndex.Count;i++)
				{
					DgvEntrFlow.Rows.Remove((DataGridViewRow)alDelIndex[i]);
				}
				CommUtil.ShowInfoMsg("删除废单成功！");
			}
		}
		/// <summary>
		/// 获取制定的下单数据行
		/// </summary>
		/// <param name="v_iLocalOrderNo"></param>
		/// <returns></returns>
		public DataGridViewRow GetEntrFlowRow(string v_sLocalOrderNo)
		{
			// Hashtable returns null for a missing key, so callers get null for an unknown local
			// number.
			return (DataGridViewRow)s_HtEntrFlowIndex[v_sLocalOrderNo];
		}
		public bool CheckEntrFlowExist(string v_sLocalOrderNo)
		{
			object oRowObj=s_HtEntrFlowIndex[v_sLocalOrderNo];
			if (oRowObj == null)
				return false;
			else
				return true;
		}
		/// <summary>
		/// Creates the grid on first use when MainForLoad has not built it yet, so callers always
		/// receive a grid.
		/// </summary>
		public DataGridViewTrans DgvEntrFlow
		{
			get
			{
				if (s_DgvEntrFlow == null)
					this.InitDgvEntrFlow();
				return s_DgvEntrFlow;
			}
		}
		public DataGridViewTrans DgvMatchFlow
		{
			get
			{
				if (s_DgvMatchFlow == null)
					this.InitDgvMatchFlow();
				return s_DgvMatchFlow;
			}
		}
		#endregion

        #region 退出系统的事件
        /// <summary>
        /// Runs before FormClosed. While logged in, answering No makes the window visible again and
        /// cancels the close. Otherwise the column layouts of both grids are saved and INIT_LOCK is
        /// released.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
           if(open)
           {
				//参数一：消息字符串参数二：提示框按钮样式 参数三：提示框的标题参数4：提示图标样式
				//返回值：提示框的回应
				if (CommUtil.ShowYesNoMsg("确实要退出吗？") == DialogResult.No)
				{
					this.Visible = true;
					e.Cancel = true;
					return;
				}
			}
			if (s_DgvEntrFlow!=null)
			 s_DgvEntrFlow.SaveConfigInfo();
			if(s_DgvMatchFlow!=null)
			 s_DgvMatchFlow.SaveConfigInfo();
			Global.INIT_LOCK=false;//重置初始化操作为可用操作
		}
		#endregion

		#region 选择全部委托单
		/// <param name="v_bIsCheck">是否为选中</param>
		public void SelectAllEntrFlow(bool v_bIsCheck)
		{
			// The cast relies on column 0 being the checkbox column added first in
			// InitDgvEntrFlow.
			for(int i=0;i<DgvEntrFlow.Rows.Count;i++)
			{
				DataGridViewCheckBoxCell mydgvcbc=	(DataGridViewCheckBoxCell)DgvEntrFlow.Rows[i].Cells[0];
				mydgvcbc.Value=v_bIsCheck;
			}
		}
		#endregion

		#region 获取选中的流水队列
		/// <summary>
		/// Collects order_no of every checked row, in grid order. A cell with a null value counts
		/// as unchecked.
		/// </summary>
		public ArrayList GetEntrFlowCheckOrderNo()
		{
			ArrayList alOrderNo=new ArrayList();
			for(int i=0;i<DgvEntrFlow.Rows.Count;i++)
			{
				DataGridViewCheckBoxCell mydgvcbc=	(DataGridViewCheckBoxCell)DgvEntrFlow.Rows[i].Cells[0];
				if (mydgvcbc.Value != null && bool.Parse(mydgvcbc.Value.ToString()))
				{
					alOrderNo.Add(DgvEntrFlow.Rows[i].Cells["order_no"].Value.ToString());
				}
			}
			return alOrderNo;
		}
		#endregion

		#region 最小化和锁定系统
		/// <summary>
		/// When neither in market view nor auto-locking, the user is asked first; Yes switches to
		/// the reduced market-only view and returns without locking. When already in market view,
		/// the function panel and the toolbar are toggled back, because entering that view hid
		/// them. In every locking path the full menus are restored, modeless forms are hidden, and
		/// the main window is hidden behind the lock form.
		/// </summary>
		private void LockSystemMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.bIsViewMarket && !bIsAuto)
			{
				if (CommUtil.ShowYesNoMsg("是否需要保留查看行情？") == DialogResult.Yes)
				{
					this.bIsViewMarket = true;
					this.ShowFullMarket(false);
					return;
				}
			}
			else if (this.bIsViewMarket)
			{
				this.ActionMenuItem_Click(null,null);
				this.ConRunFormToolMenuItem_Click(null,null);
			}
			// Clearing bIsAuto here means an idle lock skips the question only once, and a later
			// manual lock asks again.
			bIsAuto = false;
			this.bIsViewMarket = false;
			this.ShowFullMarket(true);
			this.HideAllModalLessForm();
			FrmLockSystem frlocksystem=new FrmLockSystem();
			this.Visible=false;
			bLocked=true;
			frlocksystem.Show();
		}
		/// <summary>
		/// 锁定窗口的时候用户界面是否有权查看全部功能菜单信息
		/// </summary>
		/// <param name="v_bIsFullMARKET">false为不显示所有信息很大程度上是为安全做的处理，true为显示</param>
		private void ShowFullMarket(bool v_bIsFullMARKET)
		{
			this.ViewToolStripMenuItem.Visible=v_bIsFullMARKET;
			this.WToolStripMenuItem.Visible=v_bIsFullMARKET;
			this.ModifyPwdMenuItem.Visible=v_bIsFullMARKET;
			this.RefushQueryMenuItem.Visible=v_bIsFullMARKET;
			this.RelinkBroadcastMenuItem.Visible=v_bIsFullMARKET;
			this.MarketMenuItem.Visible=v_bIsFullMARKET;
			this.ActionMenuItem.Visible=v_bIsFullMARKET;
			this.ConTreeViewMenuItem.Visible=v_bIsFullMARKET;
			this.ConRunFormToolMenuItem.Visible=v_bIsFullMARKET;
			this.ConLabelViewMenuItem.Visible=v_bIsFullMARKET;
			this.ConStateViewMenuItem.Visible=v_bIsFullMARKET;
			this.CommitTradeMenuItem.Visible=v_bIsFullMARKET;
			this.ModifyFundPwdMenuItem.Visible=v_bIsFullMARKET;

			this.ViewToolStripMenuItem.Enabled=v_bIsFullMARKET;
			this.WToolStripMenuItem.Enabled=v_bIsFullMARKET;	
			this.ModifyPwdMenuItem.Enabled=v_bIsFullMARKET;
			this.RefushQueryMenuItem.Enabled=v_bIsFullMARKET;
			this.RelinkBroadcastMenuItem.Enabled=v_bIsFullMARKET;
			this.MarketMenuItem.Enabled=v_bIsFullMARKET;
			this.ActionMenuItem.Enabled=v_bIsFullMARKET;
			this.ConTreeViewMenuItem.Enabled=v_bIsFullMARKET;
			this.ConRunFormToolMenuItem.Enabled=v_bIsFullMARKET;
			this.ConLabelViewMenuItem.Enabled=v_bIsFullMARKET;
			this.ConStateViewMenuItem.Enabled=v_bIsFullMARKET;
			this.CommitTradeMenuItem.Enabled=v_bIsFullMARKET;
			this.ModifyFundPwdMenuItem.Enabled=v_bIsFullMARKET;
			if (v_bIsFullMARKET)
			{
				this.LockSystemMenuItem.Text="锁定";
			}
			else
			{
				this.LockSystemMenuItem.Text="解锁";
				this.splitContainer2.Panel2Collapsed=true;
				if (!this.MarketMenuItem.Checked)
					this.MarketMenuItem.Checked=true;
				this.ActionMenuItem.Checked=false;
				this.ConTreeViewMenuItem.Enabled=false;
				this.toolButton_ConTreeView.Enabled=false;
				this.RunFormTool.Visible=false;

				//工具栏操作//
				this.splitContainer2.Location=this.RunFormTool.Location;
				// The container takes over the toolbar's height, as in
				// ConRunFormToolMenuItem_Click, so ConRunFormToolMenuItem.Checked is cleared to
				// match.
				this.splitContainer2.Height=this.splitContainer2.Height+this.RunFormTool.Height;
				this.splitContainer2.Panel2Collapsed=false;
				this.splitContainer2.Panel2Collapsed=true;
				this.ConRunFormToolMenuItem.Checked=false;
				//工具栏操作//
			}
		}
		
		#endregion

		#region 玻璃幕窗口的重启和为行情端重新鏈接
		/// <summary>
		/// Clearing open first lets FormClosing skip its confirmation; Close then runs the normal
		/// closing path with its logout request before the new instance starts.
		/// </summary>
		private void ReStartMenuItem_Click(object sender, System.EventArgs e)
		{
			//参数一：消息字符串参数二：提示框按钮样式 参数三：提示框的标题参数4：提示图标样式
			//返回值：提示框的回应
			if (CommUtil.ShowYesNoMsg("确实要注销吗？") == DialogResult.Yes)
			{
				this.open=false;
				// Mono's Restart neither closes this window (no 8002 logout) nor ends this process.
				this.Close();
				Application.Restart();//重新启动//
				Environment.Exit(0);
			}
		}
		/// <summary>
		/// Reconnects to the broadcast source after confirmation; the success message is shown once
		/// ReLink returns.
		/// </summary>
		private void RelinkBroadcastMenuItem_Click(object sender, System.EventArgs e)
		{
			if (CommUtil.ShowYesNoMsg("确定要重连吗？") == DialogResult.Yes)
			{
				veldadex.broadcast.BroadcastServer.ReLink(false);
				CommUtil.ShowInfoMsg("重新连接完成!");
			}
		}
		#endregion

		#region 密码模块弹出密码修改窗口
		private void ModifyPwdMenuItem_Click(object sender, System.EventArgs e)
		{
			// The "login" and "fund" arguments select which password FrmPwdModify changes, from
			// the two matching menu items.
			FrmPwdModify frPwdModify=new FrmPwdModify("login");
			frPwdModify.ShowDialog();
			return;
		}
		private void ModifyFundPwdMenuItem_Click(object sender, System.EventArgs e)
		{
			FrmPwdModify frPwdModify=new FrmPwdModify("fund");
			frPwdModify.ShowDialog();
		}
		#endregion
		#region 强行关闭
		private void QuitSystemMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// The message is shown first, then both flags are set before closing: open=false skips the
		/// confirmation, and b_ForceLogout stops FormClosed from sending the T8002 logout.
		/// </summary>
		public void ForceQuitSystem(string msg)
		{
			CommUtil.ShowInfoMsg(msg);
			this.open=false;
			b_ForceLogout=true;
			QuitSystemMenuItem_Click(null,null);
		}
		#endregion

		#region 窗口功能
		private void CloseAllFormMenuItem_Click(object sender, System.EventArgs e)
		{
			this.FormTool.CloseAllForm();
			
		}
		private void CloseCurrFormMenuItem_Click(object sender, System.EventArgs e)
		{
			this.FormTool.CloseCurrForm();
		}
		#endregion

		#region 帮助功能关于本程序
		private void AboutMenuItem_Click(object sender, System.EventArgs e)
		{
			FrmAboutBox fa=new FrmAboutBox();
			fa.ShowDialog();
		}
		#endregion

		#region 左边树形菜单显示和隐藏
		/// <summary>
		/// Collapses or restores the tree panel, keeping the menu check mark equal to the panel's
		/// visible state.
		/// </summary>
		private void ConTreeViewMenuItem_Click(object sender, System.EventArgs e)
		{
			if(this.splitContainer1.Panel1Collapsed)
			{
				this.splitContainer1.Panel1Collapsed=false;
				this.ConTreeViewMenuItem.Checked=true;
			}
			else
			{
				this.splitContainer1.Panel1Collapsed=true;
				this.ConTreeViewMenuItem.Checked=false;
			}
		}
		#endregion

		#region 窗口菜单栏和工具栏，行情，行情画面的状态栏的显示和隐藏
		//初始化行情窗口
		private void MainForm_Shown(object sender, System.EventArgs e)
		{
			// Only one market form is kept, so any earlier one is closed before a new one fills
			// the upper panel of splitContainer2.
			if(this.frmtrademarket!=null)this.frmtrademarket.Close();
			//初始化行情窗口
			this.frmtrademarket = new FrmTradeMarket();
			this.frmtrademarket.ShowForm("");
			this.frmtrademarket.Size = new System.Drawing.Size(this.splitContainer2.Panel1.Width, this.splitContainer2.Panel1.Height);
		}
        /// <summary>
        /// Rebuilds the market form on request by running the Shown handler again.
        /// </summary>
        public void ReLoadMarketForm()
        {
            MainForm_Shown(null, null);
        }
		//输入状态栏//
		private void ActionMenuItem_Click(object sender, System.EventArgs e)
		{
			//功能操作窗口,交易管理窗口,状态栏//
			if(this.splitContainer2.Panel2Collapsed)
			{
				this.splitContainer2.Panel2Collapsed=false;
				this.ActionMenuItem.Checked=true;
				this.ConTreeViewMenuItem.Enabled=true;
				this.toolButton_ConTreeView.Enabled=true;
			}
			else
			{
				this.splitContainer2.Panel2Collapsed=true;
				if (!this.MarketMenuItem.Checked)
					this.MarketMenuItem.Checked=true;
				this.ActionMenuItem.Checked=false;
				this.ConTreeViewMenuItem.Enabled=false;
				this.toolButton_ConTreeView.Enabled=false;
			}
		}
		/// <summary>
		/// Mirror of ActionMenuItem_Click. Hiding the market shows the function panel, so its check
		/// mark is set and the tree toggle is enabled again.
		/// </summary>
		private void MarketMenuItem_Click(object sender, System.EventArgs e)
		{
			//行情操作窗口//
			if(this.splitContainer2.Panel1Collapsed)
			{
				this.splitContainer2.Panel1Collapsed=false;
				this.MarketMenuItem.Checked=true;
			}
			else
			{
				this.splitContainer2.Panel1Collapsed=true;
				if (!this.ActionMenuItem.Checked)
				{
					this.ActionMenuItem.Checked=true;
					this.ConTreeViewMenuItem.Enabled=true;
					this.toolButton_ConTreeView.Enabled=true;
				}
				this.MarketMenuItem.Checked=false;
			}
		}
		//标签栏//
		private void ConLabelViewMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ConLabelViewMenuItem.Checked)
			{
				// Collapsing Panel1 of splitContainer3 hides only the tab strip FormTool; the
				// working area in Panel2 fills the space.
				this.splitContainer3.Panel1Collapsed=true;//只隐藏标签栏
				this.ConLabelViewMenuItem.Checked=false;
			}
			else
			{
				this.splitContainer3.Panel1Collapsed=false;//只隐藏标签栏
				this.ConLabelViewMenuItem.Checked=true;
			}
		}

		//工具栏//
		/// <summary>
		/// 状态栏的控制不会影响到布局
		/// </summary>
		private void ConStateViewMenuItem_Click(object sender, System.EventArgs e)
		{
			// The status strip's height is added to or taken from splitContainer2 so the content
			// area meets the bottom edge either way; each call must reverse the last one for the
			// heights to stay consistent.
			if (this.ConStateViewMenuItem.Checked)
			{
				this.MainStatus.Visible=false;
				this.splitContainer2.Height=this.splitContainer2.Height + this.MainStatus.Height;
				this.ConStateViewMenuItem.Checked=false;
			}
			else
			{
				this.MainStatus.Visible=true;
				this.splitContainer2.Height=this.splitContainer2.Height - this.MainStatus.Height;
				this.ConStateViewMenuItem.Checked=true;
			}
		}
		private void ConRunFormToolMenuItem_Click(object sender, System.EventArgs e)
		{
			// Hiding moves splitContainer2 to the toolbar's position and adds its height; showing
			// puts the toolbar back at the container's position and shifts the container down by
			// the same height. With the designer values, a 55-pixel toolbar at y 25, the container
			// moves from y 79 to 25 and later to 80.
			if (this.ConRunFormToolMenuItem.Checked)
			{
				this.RunFormTool.Visible=false;
				this.splitContainer2.Location=this.RunFormTool.Location;
				this.splitContainer2.Height=this.splitContainer2.Height + this.RunFormTool.Height;
				this.ConRunFormToolMenuItem.Checked=false;
			}
			else
			{
				this.RunFormTool.Visible=true;
				this.RunFormTool.Location=this.splitContainer2.Location;
				this.splitContainer2.Location=new Point(this.splitContainer2.Location.X,this.splitContainer2.Location.Y + this.RunFormTool.Height);
				this.splitContainer2.Height=this.splitContainer2.Height - this.RunFormTool.Height;
				this.ConRunFormToolMenuItem.Checked=true;
			}
		}

		
		#endregion

		#region 全局工具栏的相关的鼠标点击事件

		/// <summary>
		/// The toolbar exit button forwards to the quit menu item, so both close through
		/// FormClosing.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			//关闭主程序
			QuitSystemMenuItem_Click(null,null);
		}

		private void toolButton_Restart_Click(object sender, System.EventArgs e)
		{
			ReStartMenuItem_Click(null,null);
			
		}

		private void toolButton_Lock_Click(object sender, System.EventArgs e)
		{
			LockSystemMenuItem_Click(null,null);
			
		}

		private void toolButton_Relink_Click(object sender, System.EventArgs e)
		{
			RelinkBroadcastMenuItem_Click(null,null);
		}
		/// <summary>
		/// The button labelled 公告查询 opens the member notice query rather than a password dialog.
		/// </summary>
		private void toolButton_ModifyPWD_Click(object sender, System.EventArgs e)
		{
			FrmQryNotifyOfMember frmqrynotify = new FrmQryNotifyOfMember();
			frmqrynotify.ShowForm();
		}

		private void toolButton_ConTreeView_Click(object sender, System.EventArgs e)
		{
			ConTreeViewMenuItem_Click(null,null);
		}
		/// <summary>
		/// The toolbar-toggle button forwards to ConRunFormToolMenuItem_Click, so menu and button
		/// share one check mark.
		/// </summary>
		private void toolButton_SetFrame_Click(object sender, System.EventArgs e)
		{
			ConRunFormToolMenuItem_Click(null,null);
		}
		private void toolButton_CloseALLForm_Click(object sender, System.EventArgs e)
		{
			CloseAllFormMenuItem_Click(null,null);
		}

		private void toolButton_CloseCurrForm_Click(object sender, System.EventArgs e)
		{
			CloseCurrFormMenuItem_Click(null,null);
		}
        private void toolButton_OnlineHelp_Click(object sender, System.EventArgs e)
        {
            HelpLineMenuItem_Click(null, null);

        }
		private void toolButton_About_Click(object sender, System.EventArgs e)
		{
			AboutMenuItem_Click(null,null);
			
		}

		private void toolButton_MarketForm_Click(object sender, System.EventArgs e)
		{
			MarketMenuItem_Click(null,null);
		}

		private void toolButton_SystemForm_Click(object sender, System.EventArgs e)
		{
			ActionMenuItem_Click(null,null);
		}

		private void toolButton_ConFormLabel_Click(object sender, System.EventArgs e)
		{
			ConLabelViewMenuItem_Click(null,null);
		}

		private void toolButton_ConSystemStatus_Click(object sender, System.EventArgs e)
		{
			ConStateViewMenuItem_Click(null,null);
		}

		#endregion

		#region 玻璃幕状态栏的格式化、初始化、和内容更新触发事件
		/// <summary>
		/// 配置状态栏中各种组建的长度
		/// </summary>
		private void FormatMainStatus()
		{
            // Widths are shares of the strip width in thirtieths, with integer division done
            // first: a 1282-pixel strip gives 42 per share, so 252, 336, 252, 210 and 168 pixels.
            // That is 29 of 30 shares, and the hidden SystemStatus takes no space.
            CustName.Width = MainStatus.Width / 30 * 6;
            this.BranchName.Width = MainStatus.Width / 30 * 8;
            this.TSSLabServerName.Width = MainStatus.Width / 30 * 6;
            this.LinkStatus.Width = MainStatus.Width / 30 * 5;
            this.SystemStatus.Visible = false;
            this.ExchDate.Width = MainStatus.Width / 30 * 4;
		}
		/// <summary>
		/// 初始化状态栏
		/// </summary>
		private void InitMainStatus()
		{
			// Fills the status labels from globals set during login; FormatMainStatus is called
			// first so the widths are in place.
			this.CustName.Text="登录用户:" + Global.UserName;
			this.BranchName.Text="所属代理机构:" + Global.BranchName;
			this.TSSLabServerName.Text = "服务器:" + Global.GServerInfo.sServerName;
			this.SystemStatus.Text="系统状态:" + DBCache.GetCodeDesc("m_sys_stat",Global.GSysStat);
			this.ExchDate.Text="交易日期:" + CommUtil.ConvertToDateTime(Global.GExchDate).ToString("yyyy-MM-dd");
		}
		/// <summary>
		/// Stores the broadcast system status, exchange date and system date in the globals as well
		/// as the labels, so other code reads the same values.
		/// </summary>
		public void UpdateSysStat(BcMsgSysStat vSysStat)
		{
			Global.GSysStat=vSysStat.m_sys_stat;
			this.SystemStatus.Text="系统状态:" + DBCache.GetCodeDesc("m_sys_stat",Global.GSysStat);
			Global.GExchDate=vSysStat.exch_date;
			Global.GSysDate=vSysStat.sys_date;
			this.ExchDate.Text="交易日期:" + CommUtil.ConvertToDateTime(Global.GExchDate).ToString("yyyy-MM-dd");
		}
		private void UpdateLink(bool v_bStatus)
		{
			if (v_bStatus)
			{
                LinkStatus.Text = "行情连接状态:连接";		
			}
			else
			{
                LinkStatus.Text = "行情连接状态:断开";
			}
            // Every change of link status is written to the log as well as shown.
            CommUtil.WriteLog(LinkStatus.Text);
		}
		private delegate void UpdateLinkDelegate(bool v_bStatus);
		/// <summary>
		/// Invoke blocks the calling thread until the label is updated on the UI thread.
		/// </summary>
		public void UpdateSLinkStatus(bool v_bStatus)
		{
			//这里调用委托的方法//
			this.Invoke(new UpdateLinkDelegate(this.UpdateLink),new object[]{v_bStatus});//为了对工具状态进行监控//重写了该委托的方法//
		}
		#endregion

		#region 格式化功能窗口显示范围

        private void InitFormSize()
        {
            // 调用 Screen类的静态数组属性AllScreens
            // 里面存储了当前系统中所有显示器的矩形大小 
            Screen[] srrensrearr = Screen.AllScreens;
            // 下面以主显示器（索引为0的 ）为例： 
            Screen srrensrear = srrensrearr[0];
            // The window takes the working area of the first screen in Screen.AllScreens, which
            // leaves out the taskbar.
            this.Size = new Size(srrensrear.WorkingArea.Width, srrensrear.WorkingArea.Height);
        }
        #endregion

        #region 短消息窗口
        private delegate void Show_Messsage_Delegate(string v_sMessageType, string v_sMessageId, string v_sMessageTitle);
        private delegate void Show_Messsage_RiskDelegate(string v_sMessageType, BcMsgRiskNotify msg);
        /// <summary>
        /// Each call creates a new FrmMessage; the string overload shows a typed message with id
        /// and title, for example "RJDAffirm" for unconfirmed daily statements.
        /// </summary>
        public void Show_Messsage(string v_sMessageType, string v_sMessageId, string v_sMessageTitle)
        {
            FrmMessage f = new FrmMessage();
            f.InitMessage(v_sMessageType, v_sMessageId, v_sMessageTitle);
            f.ScrollShow(); 
        }
        /// <summary>
        /// Risk notices use this overload, which carries the whole BcMsgRiskNotify instead of an id
        /// and title.
        /// </summary>
        public void Show_Messsage(string v_sMessageType, BcMsgRiskNotify msg)
        {
            FrmMessage f = new FrmMessage();
            f.InitMessage(v_sMessageType, msg);
            f.ScrollShow(); 
        }
        #endregion


        #region 清除缓冲数据
        private void RefushQueryMenuItem_Click(object sender, System.EventArgs e)
        {
            // Deletes the files under the config folder through CommUtil and then reports success.
            CommUtil.ClearPathFile(@"\config");
            CommUtil.ShowInfoMsg("清除缓冲数据成功!");
        }
        private void toolButton_RefushQuery_Click(object sender, System.EventArgs e)
        {
            this.RefushQueryMenuItem_Click(null, null);
        }
        #endregion

        #region 跳转到报单界面
        /// <summary>
        /// Opens the trade request form through the tree, then presses its request button when
        /// Global.GTradeRequest has been set.
        /// </summary>
        private void CommitTradeMenuItem_Click(object sender, System.EventArgs e)
        {
            Show_FrmTradeRequest();
            if(Global.GTradeRequest!=null)
                Global.GTradeRequest.Button_Request_Click(null, null);
        }
        public void Show_FrmTradeRequest()
        {
            // The node is selected and expanded when present, but the form is opened by menu id in
            // any case.
            TreeNode nodeFrmTradeRequest = goldTreeView.GetTreeNode(Constant.FRMTRADEREQUEST_MENUID);
            if (nodeFrmTradeRequest != null)
            {
                goldTreeView.SelectedNode = nodeFrmTradeRequest;
                goldTreeView.SelectedNode.Checked = true;
                nodeFrmTradeRequest.Expand();
            }
            this.goldTreeView.GoldTreeViewClick(Constant.FRMTRADEREQUEST_MENUID);
        }
        #endregion

        #region 初始化清楚查询数据
        public void Clear_DgvFlow()
		{
			if (s_DgvEntrFlow!=null) s_DgvEntrFlow.Rows.Clear();
			if (s_DgvMatchFlow!=null) s_DgvMatchFlow.Rows.Clear();
		}
		/// <summary>
		/// Clears both notice grids and then asks for the previous day's daily statement to be
		/// confirmed.
		/// </summary>
		public void System_Init()
		{
			Clear_DgvFlow();
            string sMessageTitle = "您上个交易日日结单未确认！";
            this.Show_Messsage("RJDAffirm", "0", sMessageTitle);
		}
        #endregion
        #region 浏览帮助文档
        private void HelpLineMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file path comes from config and is joined to the startup folder; any
                // failure to start it, such as a missing file, only shows a message.
                System.Diagnostics.Process.Start(Application.StartupPath+@"\"+IniFile.readConfigByString(Constant.HELPDOC_PATH));
               
            }
            catch (Exception)
            {
                CommUtil.ShowInfoMsg("打开联机帮助异常！");
            }
        }
        #endregion

        /// <summary>
        /// Compares milliseconds since the last user input with the lock and logout intervals,
        /// which are given in minutes; 5 minutes gives 300000 ms. The lock happens only once, while
        /// unlocked. The logout check runs on every tick whether or not the window is locked, and
        /// clears open so closing asks nothing.
        /// </summary>
        private void OutTimer_Tick(object sender, EventArgs e)
        {
            //在这里判断用户是否无操作，如果无操作，锁定
            long idle = getIdleTick();
            if (idle > Global.SYSTEMLOCK_OUTTIME * 60 * 1000)
            {
                if (!this.bLocked)
                {
                    bIsAuto = true;
                    this.LockSystemMenuItem_Click(null, null);
                    // The logout interval is read right after an automatic lock; a value of 0,
                    // which also covers a failed read, keeps the earlier interval.
                    int t = this.GetSystemParaValue("ClientTraderAutoLogoutInvTime",false);
                    if (t != 0) Global.SYSTEMLOGINOUT_OUTTIME = t;
                }
            }
            if (idle > Global.SYSTEMLOGINOUT_OUTTIME * 60 * 1000)
            {
                open = false;
                this.QuitSystemMenuItem_Click(null, null);
            }
        }
        /// <summary>
        /// Any failure to read or convert the parameter yields 0, which callers treat as "keep the
        /// current value".
        /// </summary>
        private int GetSystemParaValue(string paraId)
        {
            try
            {
                string sParaValue = DBCache.GetSysParaValue(paraId);
                return Convert.ToInt32(sParaValue);
            }
            catch 
            {
                return 0;
            }
        }
        /// <summary>
        /// Same rule as the overload above, but it passes false to GetSysParaValue and logs the
        /// exception before returning 0.
        /// </summary>
        private int GetSystemParaValue(string paraId,bool IsShow)
        {
            try
            {
                string sParaValue = DBCache.GetSysParaValue(paraId, false);
                return Convert.ToInt32(sParaValue);
            }
            catch(Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
                return 0;
            }
        }
        /// <summary>
        /// Returns milliseconds since the last keyboard or mouse input. cbSize must be set before
        /// the call, and a failed call returns 0, which never counts as idle. Both tick counts are
        /// 32-bit, so the subtraction is done unchecked as uint; it stays correct after the counter
        /// wraps around, since the wrapped difference is still the elapsed time.
        /// </summary>
        public long getIdleTick()
        {
            //设定一个计数类 
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            //获取内存实际大小
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            //赋值给系统最后一次操作
            if (!GetLastInputInfo(ref vLastInputInfo)) return 0;
            //返回系统当前运行时间减去最后一次使用事件              
            return unchecked((uint)Environment.TickCount - vLastInputInfo.dwTime);
        }
        /// <summary>
        /// Hides rather than closes every registered modeless form, so they stay hidden while the
        /// lock form is shown.
        /// </summary>
        private void HideAllModalLessForm()
        {
            Form form;
            foreach (DictionaryEntry de in Global.HT_MODALLESS_FORM)
            {
                form = (Form)de.Value;
                form.Visible = false;
            }
        }
        /// <summary>
        /// Holds the background risk query thread started in MainForLoad; it is aborted and joined
        /// before each restart and on close.
        /// </summary>
        private Thread RiskThread = null;
        /// <summary>
        /// Asks for the risk degree with T3099 and updates tbtnRisk on the UI thread when the code
        /// is "00000000". Then it asks for margin call notices with T3064, oper_flag 2 and the user
        /// id as account. A notice is shown only when exactly one result row comes back, and its
        /// fields are copied from fixed column positions of that row.
        /// </summary>
        private void SetRiskDegree()
        {
            // IsSleep is true on the background thread, where the wait lets login finish first;
            // tbtnRisk_Click sets it false to query at once.
            if(IsSleep)
                 Thread.Sleep(10000);
            #region 风险度信息
            ReqT3099 reqT3099 = new ReqT3099();
            RspT3099 rspT3099 = new RspT3099();
            reqT3099.oper_flag = 0;
            MsgUtil.RiskForTrans(reqT3099, rspT3099, false);
            if (rspT3099.rsp_code == "00000000")
            {
                ChangeDegreeDelegate cd = new ChangeDegreeDelegate(ChangeDegree);
                this.Invoke(cd, new object[] { rspT3099.risk_degree, rspT3099.risk_grade});
            }
            #endregion
            #region 追加金通知
            ReqT3064 reqT3064 = new ReqT3064();
            RspT3064 rspT3064 = new RspT3064();
            reqT3064.oper_flag = 2;
            reqT3064.acct_no = Global.GReqHead.user_id;
            MsgUtil.RiskForTrans(reqT3064, rspT3064, false);
            if (rspT3064.rsp_code == "00000000")
            {
                // With zero rows or several rows no notice is shown.
                if (rspT3064.alm_result.Count == 1)
                {
                    BcMsgRiskNotify msg = new BcMsgRiskNotify();
                    ArrayListMsg outlist = (ArrayListMsg)rspT3064.alm_result[0];
                    msg.acct_no = Convert.ToString(outlist[3]);
                    msg.exch_date = Convert.ToString(outlist[0]);
                    msg.notify_content = Convert.ToString(outlist[11]);
                    msg.notify_title = Convert.ToString(outlist[10]);
                    msg.risk_idx1 = Convert.ToString(outlist[7]);
                    msg.call_margin=Convert.ToString(outlist[9]);
                    Show_Messsage_RiskDelegate smr = new Show_Messsage_RiskDelegate(this.Show_Messsage);
                    this.Invoke(smr, new object[] { "Risk",msg});
                }
            }
           #endregion
            if (RiskThread != null)
            {
                RiskThread.Abort();
                RiskThread.Join();
            }
        }
        private delegate void ChangeDegreeDelegate(string risk_degree,string risk_grade);
        /// <summary>
        /// The degree is a fraction shown as a percentage: when FormatDecimal returns 0.25 the
        /// label reads 风险度:25%. A blank degree leaves the label unchanged.
        /// </summary>
        private void ChangeDegree(string risk_degree,string risk_grade)
        {
            if (risk_degree.Trim() != string.Empty)
            {
                string grateDegree = CommUtil.FormatDecimal(risk_degree);
                this.tbtnRisk.Text = "风险度:" + (Convert.ToDouble(grateDegree) * 100).ToString() + "%";
            }
        }
        /// <summary>
        /// 请求风险度(保证金查询功能)
        /// </summary>
        public void UpdateRiskDegree(string risk_degree,string risk_grade)
        {
            // Same conversion as ChangeDegree, for callers outside this form such as a margin
            // query; risk_grade is not used.
            if (risk_degree.Trim() != string.Empty)
            {
                string grateDegree = CommUtil.FormatDecimal(risk_degree);
                this.tbtnRisk.Text = "风险度:" + (Convert.ToDouble(grateDegree) * 100).ToString() + "%";
            }
        }
        //刷新风险度
        private void tbtnRisk_Click(object sender, EventArgs e)
        {
            // The query runs on the UI thread and blocks it until both replies arrive; the flag is
            // restored so the background path keeps its wait.
            this.IsSleep = false;
            this.SetRiskDegree();
            this.IsSleep = true;
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container, which owns the image list and the two
        /// timers, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MainStatus = new System.Windows.Forms.StatusStrip();
			this.CustName = new System.Windows.Forms.ToolStripStatusLabel();
			this.BranchName = new System.Windows.Forms.ToolStripStatusLabel();
			this.TSSLabServerName = new System.Windows.Forms.ToolStripStatusLabel();
			this.LinkStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.SystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.ExchDate = new System.Windows.Forms.ToolStripStatusLabel();
			this.ImgListMain = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.goldTreeView = new veldadex.menu.GoldTreeView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.FormTool = new veldadex.control.ToolStripForm();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.OutTimer = new System.Windows.Forms.Timer(this.components);
			this.RiskTimer = new System.Windows.Forms.Timer(this.components);
			this.RunFormTool = new veldadex.control.RunToolStripForm();
			this.toolButton_Restart = new System.Windows.Forms.ToolStripButton();
			this.toolButton_Lock = new System.Windows.Forms.ToolStripButton();
			this.toolButton_ModifyPWD = new System.Windows.Forms.ToolStripButton();
			this.toolButton_RefushQuery = new System.Windows.Forms.ToolStripButton();
			this.toolButton_Relink = new System.Windows.Forms.ToolStripButton();
			this.toolButton_Exit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolButton_MarketForm = new System.Windows.Forms.ToolStripButton();
			this.toolButton_SystemForm = new System.Windows.Forms.ToolStripButton();
			this.toolButton_ConTreeView = new System.Windows.Forms.ToolStripButton();
			this.toolButton_ConRunFormTool = new System.Windows.Forms.ToolStripButton();
			this.toolButton_ConFormLabel = new System.Windows.Forms.ToolStripButton();
			this.toolButton_ConSystemStatus = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolButton_CloseALLForm = new System.Windows.Forms.ToolStripButton();
			this.toolButton_CloseCurrForm = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolButton_OnlineHelp = new System.Windows.Forms.ToolStripButton();
			this.toolButton_About = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.tbtnRisk = new veldadex.control.ToolButtonGold();
			this.tbnGame = new veldadex.control.ToolButtonGold();
			this.MainMenu = new veldadex.menu.GoldMenuStrip();
			this.系统SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReStartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LockSystemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RefushQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RelinkBroadcastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ModifyPwdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ModifyFundPwdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.QuitSystemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MarketMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConTreeViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConRunFormToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConLabelViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConStateViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SetSysInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CloseAllFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CloseCurrFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CommitTradeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolButtonGold1 = new veldadex.control.ToolButtonGold();
			this.MainStatus.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.RunFormTool.SuspendLayout();
			this.MainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainStatus
			// 
            this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustName,
            this.BranchName,
            this.TSSLabServerName,
            this.LinkStatus,
            this.SystemStatus,
            this.ExchDate});
			this.MainStatus.Location = new System.Drawing.Point(0, 748);
			this.MainStatus.Name = "MainStatus";
			this.MainStatus.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
			this.MainStatus.Size = new System.Drawing.Size(1282, 22);
			this.MainStatus.TabIndex = 11;
			this.MainStatus.Resize += new System.EventHandler(this.MainForResize);
			// 
			// CustName
			// 
			this.CustName.AutoSize = false;
            this.CustName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)); 
			this.CustName.Name = "CustName";
			this.CustName.Size = new System.Drawing.Size(153, 17);
			this.CustName.Text = "会员名称";
			this.CustName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BranchName
			// 
			this.BranchName.AutoSize = false;
            this.BranchName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)); 
			this.BranchName.Name = "BranchName";
			this.BranchName.Size = new System.Drawing.Size(131, 17);
			this.BranchName.Text = "toolStripStatusLabel1";
			// 
			// TSSLabServerName
			// 
			this.TSSLabServerName.AutoSize = false;
            this.TSSLabServerName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Right));
			this.TSSLabServerName.Name = "TSSLabServerName";
			this.TSSLabServerName.Size = new System.Drawing.Size(135, 17);
			// 
			// LinkStatus
			// 
			this.LinkStatus.AutoSize = false;
            this.LinkStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)); 
			this.LinkStatus.Name = "LinkStatus";
			this.LinkStatus.Size = new System.Drawing.Size(157, 17);
			this.LinkStatus.Text = "连接状态";
			// 
			// SystemStatus
			// 
			this.SystemStatus.AutoSize = false;
            this.SystemStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)); 
			this.SystemStatus.Name = "SystemStatus";
			this.SystemStatus.Size = new System.Drawing.Size(131, 17);
			this.SystemStatus.Text = "toolStripStatusLabel2";
			// 
			// ExchDate
			// 
			this.ExchDate.AutoSize = false;
			this.ExchDate.Name = "ExchDate";
			this.ExchDate.Size = new System.Drawing.Size(131, 17);
			this.ExchDate.Text = "toolStripStatusLabel3";
			this.ExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ImgListMain
			// 
			// Blank placeholder images: Mono can neither read nor write an ImageListStreamer resource.
			for (int i = 0; i < 4; i++) this.ImgListMain.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.ImgListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgListMain.Images.SetKeyName(0, "blank.bmp");
			this.ImgListMain.Images.SetKeyName(1, "");
			this.ImgListMain.Images.SetKeyName(2, "");
			this.ImgListMain.Images.SetKeyName(3, "");
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Highlight;
			this.splitContainer1.Panel1.Controls.Add(this.goldTreeView);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Highlight;
			this.splitContainer1.Size = new System.Drawing.Size(1282, 443);
			this.splitContainer1.SplitterDistance = 208;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 21;
			// 
			// goldTreeView
			// 
			this.goldTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
			this.goldTreeView.Location = new System.Drawing.Point(1, -1);
			this.goldTreeView.Margin = new System.Windows.Forms.Padding(4);
			this.goldTreeView.Name = "goldTreeView";
			this.goldTreeView.Size = new System.Drawing.Size(208, 444);
			this.goldTreeView.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
			this.splitContainer2.Location = new System.Drawing.Point(1, 79);
			this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer2.Size = new System.Drawing.Size(1282, 670);
			this.splitContainer2.SplitterDistance = 199;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 29;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.IsSplitterFixed = true;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.FormTool);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.splitContainer1);
			this.splitContainer3.Size = new System.Drawing.Size(1282, 470);
			this.splitContainer3.SplitterDistance = 26;
			this.splitContainer3.SplitterWidth = 1;
			this.splitContainer3.TabIndex = 22;
			// 
			// FormTool
			// 
			this.FormTool.AutoSize = false;
			this.FormTool.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FormTool.Location = new System.Drawing.Point(0, 0);
			this.FormTool.Name = "FormTool";
			this.FormTool.Size = new System.Drawing.Size(1282, 26);
			this.FormTool.TabIndex = 28;
			this.FormTool.Text = "FormTool";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "toolStripButton1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
            // 
            // OutTimer
            // 
            this.OutTimer.Tick += new System.EventHandler(this.OutTimer_Tick);
			// 
			// RunFormTool
			// 
			this.RunFormTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
			this.RunFormTool.AutoSize = false;
			this.RunFormTool.Dock = System.Windows.Forms.DockStyle.None;
			this.RunFormTool.ImageScalingSize = new System.Drawing.Size(25, 24);
            this.RunFormTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton_Restart,
            this.toolButton_Lock,
            this.toolButton_ModifyPWD,
            this.toolButton_RefushQuery,
            this.toolButton_Relink,
            this.toolButton_Exit,
            this.toolStripButton5,
            this.toolButton_MarketForm,
            this.toolButton_SystemForm,
            this.toolButton_ConTreeView,
            this.toolButton_ConRunFormTool,
            this.toolButton_ConFormLabel,
            this.toolButton_ConSystemStatus,
            this.toolStripButton7,
            this.toolButton_CloseALLForm,
            this.toolButton_CloseCurrForm,
            this.toolStripButton6,
            this.toolButton_OnlineHelp,
            this.toolButton_About,
            this.toolStripButton4,
            this.tbtnRisk,
            this.tbnGame});
			this.RunFormTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.RunFormTool.Location = new System.Drawing.Point(0, 25);
			this.RunFormTool.Name = "RunFormTool";
			this.RunFormTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.RunFormTool.Size = new System.Drawing.Size(1282, 55);
			this.RunFormTool.TabIndex = 26;
			this.RunFormTool.Text = "RunFormTool";
			// 
			// toolButton_Restart
			// 
			this.toolButton_Restart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_Restart.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_Restart.Image")));
			this.toolButton_Restart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_Restart.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_Restart.Name = "toolButton_Restart";
			this.toolButton_Restart.Size = new System.Drawing.Size(49, 52);
			this.toolButton_Restart.Text = "注销";
			this.toolButton_Restart.Click += new System.EventHandler(this.toolButton_Restart_Click);
			// 
			// toolButton_Lock
			// 
			this.toolButton_Lock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_Lock.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_Lock.Image")));
			this.toolButton_Lock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_Lock.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_Lock.Name = "toolButton_Lock";
			this.toolButton_Lock.Size = new System.Drawing.Size(49, 52);
			this.toolButton_Lock.Text = "锁定";
			this.toolButton_Lock.Click += new System.EventHandler(this.toolButton_Lock_Click);
			// 
			// toolButton_ModifyPWD
			// 
			this.toolButton_ModifyPWD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_ModifyPWD.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ModifyPWD.Image")));
			this.toolButton_ModifyPWD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_ModifyPWD.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_ModifyPWD.Name = "toolButton_ModifyPWD";
			this.toolButton_ModifyPWD.Size = new System.Drawing.Size(49, 52);
			this.toolButton_ModifyPWD.Text = "公告查询";
			this.toolButton_ModifyPWD.Click += new System.EventHandler(this.toolButton_ModifyPWD_Click);
			// 
			// toolButton_RefushQuery
			// 
			this.toolButton_RefushQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_RefushQuery.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_RefushQuery.Image")));
			this.toolButton_RefushQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_RefushQuery.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_RefushQuery.Name = "toolButton_RefushQuery";
			this.toolButton_RefushQuery.Size = new System.Drawing.Size(49, 52);
			this.toolButton_RefushQuery.Text = "清除缓冲数据";
			this.toolButton_RefushQuery.Click += new System.EventHandler(this.toolButton_RefushQuery_Click);
			// 
			// toolButton_Relink
			// 
			this.toolButton_Relink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_Relink.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_Relink.Image")));
			this.toolButton_Relink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_Relink.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_Relink.Name = "toolButton_Relink";
			this.toolButton_Relink.Size = new System.Drawing.Size(49, 52);
			this.toolButton_Relink.Text = "重新连接";
			this.toolButton_Relink.Click += new System.EventHandler(this.toolButton_Relink_Click);
			// 
			// toolButton_Exit
			// 
			this.toolButton_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_Exit.Image")));
			this.toolButton_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_Exit.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_Exit.Name = "toolButton_Exit";
			this.toolButton_Exit.Size = new System.Drawing.Size(49, 52);
			this.toolButton_Exit.Text = "退出";
			this.toolButton_Exit.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(System.Windows.Forms.ImageLayout.Stretch));
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Enabled = false;
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(3, 36);
			this.toolStripButton5.Text = "toolStripButton5";
			// 
			// toolButton_MarketForm
			// 
			this.toolButton_MarketForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_MarketForm.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_MarketForm.Image")));
			this.toolButton_MarketForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_MarketForm.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_MarketForm.Name = "toolButton_MarketForm";
			this.toolButton_MarketForm.Size = new System.Drawing.Size(59, 52);
			this.toolButton_MarketForm.Text = "显示隐藏行情窗口";
			this.toolButton_MarketForm.Click += new System.EventHandler(this.toolButton_MarketForm_Click);
			// 
			// toolButton_SystemForm
			// 
			this.toolButton_SystemForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_SystemForm.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_SystemForm.Image")));
			this.toolButton_SystemForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_SystemForm.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_SystemForm.Name = "toolButton_SystemForm";
			this.toolButton_SystemForm.Size = new System.Drawing.Size(59, 52);
			this.toolButton_SystemForm.Text = "显示隐藏功能窗口";
			this.toolButton_SystemForm.Click += new System.EventHandler(this.toolButton_SystemForm_Click);
			// 
			// toolButton_ConTreeView
			// 
			this.toolButton_ConTreeView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_ConTreeView.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConTreeView.Image")));
			this.toolButton_ConTreeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_ConTreeView.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_ConTreeView.Name = "toolButton_ConTreeView";
			this.toolButton_ConTreeView.Size = new System.Drawing.Size(48, 52);
			this.toolButton_ConTreeView.Text = "显示隐藏树型菜单";
			this.toolButton_ConTreeView.Click += new System.EventHandler(this.toolButton_ConTreeView_Click);
			// 
			// toolButton_ConRunFormTool
			// 
			this.toolButton_ConRunFormTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_ConRunFormTool.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConRunFormTool.Image")));
			this.toolButton_ConRunFormTool.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_ConRunFormTool.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_ConRunFormTool.Name = "toolButton_ConRunFormTool";
			this.toolButton_ConRunFormTool.Size = new System.Drawing.Size(59, 52);
			this.toolButton_ConRunFormTool.Text = "显示隐藏工具栏";
			this.toolButton_ConRunFormTool.Click += new System.EventHandler(this.toolButton_SetFrame_Click);
			// 
			// toolButton_ConFormLabel
			// 
			this.toolButton_ConFormLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_ConFormLabel.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConFormLabel.Image")));
			this.toolButton_ConFormLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_ConFormLabel.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_ConFormLabel.Name = "toolButton_ConFormLabel";
			this.toolButton_ConFormLabel.Size = new System.Drawing.Size(61, 52);
			this.toolButton_ConFormLabel.Text = "显示隐藏标签栏";
			this.toolButton_ConFormLabel.Click += new System.EventHandler(this.toolButton_ConFormLabel_Click);
			// 
			// toolButton_ConSystemStatus
			// 
			this.toolButton_ConSystemStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_ConSystemStatus.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConSystemStatus.Image")));
			this.toolButton_ConSystemStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_ConSystemStatus.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_ConSystemStatus.Name = "toolButton_ConSystemStatus";
			this.toolButton_ConSystemStatus.Size = new System.Drawing.Size(61, 52);
			this.toolButton_ConSystemStatus.Text = "显示隐藏状态栏";
			this.toolButton_ConSystemStatus.Click += new System.EventHandler(this.toolButton_ConSystemStatus_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(System.Windows.Forms.ImageLayout.Stretch));
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Enabled = false;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(3, 36);
			this.toolStripButton7.Text = "toolStripButton5";
			// 
			// toolButton_CloseALLForm
			// 
			this.toolButton_CloseALLForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_CloseALLForm.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_CloseALLForm.Image")));
			this.toolButton_CloseALLForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_CloseALLForm.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_CloseALLForm.Name = "toolButton_CloseALLForm";
			this.toolButton_CloseALLForm.Size = new System.Drawing.Size(73, 52);
			this.toolButton_CloseALLForm.Text = "关闭全部窗口";
			this.toolButton_CloseALLForm.Click += new System.EventHandler(this.toolButton_CloseALLForm_Click);
			// 
			// toolButton_CloseCurrForm
			// 
			this.toolButton_CloseCurrForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_CloseCurrForm.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_CloseCurrForm.Image")));
			this.toolButton_CloseCurrForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_CloseCurrForm.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_CloseCurrForm.Name = "toolButton_CloseCurrForm";
			this.toolButton_CloseCurrForm.Size = new System.Drawing.Size(48, 52);
			this.toolButton_CloseCurrForm.Text = "关闭当前窗口";
			this.toolButton_CloseCurrForm.Click += new System.EventHandler(this.toolButton_CloseCurrForm_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(System.Windows.Forms.ImageLayout.Stretch));
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Enabled = false;
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(3, 36);
			this.toolStripButton6.Text = "toolStripButton5";
            // 
            // toolButton_OnlineHelp
            // 
            this.toolButton_OnlineHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButton_OnlineHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_OnlineHelp.Image")));
            this.toolButton_OnlineHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_OnlineHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_OnlineHelp.Name = "toolButton_OnlineHelp";
            this.toolButton_OnlineHelp.Size = new System.Drawing.Size(46, 52);
            this.toolButton_OnlineHelp.Text = "联机帮助";
            this.toolButton_OnlineHelp.Click += new System.EventHandler(this.toolButton_OnlineHelp_Click);
			// 
			// toolButton_About
			// 
			this.toolButton_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image; 
			this.toolButton_About.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_About.Image")));
			this.toolButton_About.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None; 
			this.toolButton_About.ImageTransparentColor = System.Drawing.Color.Magenta; 
			this.toolButton_About.Name = "toolButton_About";
			this.toolButton_About.Size = new System.Drawing.Size(49, 52);
			this.toolButton_About.Text = "关于";
			this.toolButton_About.Click += new System.EventHandler(this.toolButton_About_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(System.Windows.Forms.ImageLayout.Stretch));
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Enabled = false;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(3, 36);
			this.toolStripButton4.Text = "toolStripButton5"; 
			// 
			// tbtnRisk
			// 
			this.tbtnRisk.AutoSize = false;
			this.tbtnRisk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtnRisk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tbtnRisk.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbtnRisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRisk.Name = "tbtnRisk";
			this.tbtnRisk.Size = new System.Drawing.Size(120, 52);
			this.tbtnRisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbtnRisk.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.tbtnRisk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.tbtnRisk.Click += new System.EventHandler(this.tbtnRisk_Click);
			// 
			// tbnGame
			// 
			this.tbnGame.AutoSize = false;
			this.tbnGame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbnGame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tbnGame.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbnGame.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbnGame.Name = "tbnGame";
			this.tbnGame.Size = new System.Drawing.Size(160, 52);
			this.tbnGame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbnGame.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.tbnGame.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage; 
			// 
			// MainMenu
			// 
			this.MainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
			this.MainMenu.AutoSize = false;
			this.MainMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.MainMenu.GripMargin = new System.Windows.Forms.Padding(2);
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统SToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.WToolStripMenuItem,
            this.帮助HToolStripMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.MainMenu.Size = new System.Drawing.Size(1282, 24);
			this.MainMenu.TabIndex = 7;
			this.MainMenu.Text = "menuStrip1";
			// 
			// 系统SToolStripMenuItem
			// 
            this.系统SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReStartMenuItem,
            this.LockSystemMenuItem,
            this.RefushQueryMenuItem,
            this.RelinkBroadcastMenuItem,
            this.toolStripSeparator3,
            this.ModifyPwdMenuItem,
            this.ModifyFundPwdMenuItem,
            this.toolStripSeparator1,
            this.QuitSystemMenuItem});
			this.系统SToolStripMenuItem.Name = "系统SToolStripMenuItem";
			this.系统SToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.系统SToolStripMenuItem.Text = "系统[&S]";
			// 
			// ReStartMenuItem
			// 
			this.ReStartMenuItem.Name = "ReStartMenuItem";
            this.ReStartMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D))));
			this.ReStartMenuItem.Size = new System.Drawing.Size(162, 22);
			this.ReStartMenuItem.Text = "注销";
			this.ReStartMenuItem.Click += new System.EventHandler(this.ReStartMenuItem_Click);
			// 
			// LockSystemMenuItem
			// 
			this.LockSystemMenuItem.Name = "LockSystemMenuItem";
            this.LockSystemMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.LockSystemMenuItem.Size = new System.Drawing.Size(162, 22);
			this.LockSystemMenuItem.Text = "锁定";
			this.LockSystemMenuItem.Click += new System.EventHandler(this.LockSystemMenuItem_Click);
			// 
			// RefushQueryMenuItem
			// 
			this.RefushQueryMenuItem.Name = "RefushQueryMenuItem";
			this.RefushQueryMenuItem.Size = new System.Drawing.Size(162, 22);
			this.RefushQueryMenuItem.Text = "清除缓冲数据[&R]";
			this.RefushQueryMenuItem.Click += new System.EventHandler(this.RefushQueryMenuItem_Click);
			// 
			// RelinkBroadcastMenuItem
			// 
			this.RelinkBroadcastMenuItem.Name = "RelinkBroadcastMenuItem";
			this.RelinkBroadcastMenuItem.Size = new System.Drawing.Size(162, 22);
			this.RelinkBroadcastMenuItem.Text = "重新连接[&A]";
			this.RelinkBroadcastMenuItem.Click += new System.EventHandler(this.RelinkBroadcastMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(159, 6);
			// 
			// ModifyPwdMenuItem
			// 
			this.ModifyPwdMenuItem.Name = "ModifyPwdMenuItem";
			this.ModifyPwdMenuItem.Size = new System.Drawing.Size(162, 22);
			this.ModifyPwdMenuItem.Text = "登录密码修改[&M]";
			this.ModifyPwdMenuItem.Click += new System.EventHandler(this.ModifyPwdMenuItem_Click);
			// 
			// ModifyFundPwdMenuItem
			// 
			this.ModifyFundPwdMenuItem.Name = "ModifyFundPwdMenuItem";
			this.ModifyFundPwdMenuItem.Size = new System.Drawing.Size(162, 22);
			this.ModifyFundPwdMenuItem.Text = "资金密码修改[&F]";
			this.ModifyFundPwdMenuItem.Click += new System.EventHandler(this.ModifyFundPwdMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
			// 
			// QuitSystemMenuItem
			// 
			this.QuitSystemMenuItem.Name = "QuitSystemMenuItem";
			this.QuitSystemMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.QuitSystemMenuItem.Size = new System.Drawing.Size(162, 22);
			this.QuitSystemMenuItem.Text = "退出";
			this.QuitSystemMenuItem.Click += new System.EventHandler(this.QuitSystemMenuItem_Click);
			// 
			// ViewToolStripMenuItem
			// 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarketMenuItem,
            this.ActionMenuItem,
            this.ConTreeViewMenuItem,
            this.ConRunFormToolMenuItem,
            this.ConLabelViewMenuItem,
            this.ConStateViewMenuItem,
            this.toolStripSeparator2,
            this.SetSysInterfaceMenuItem});
			this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
			this.ViewToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.ViewToolStripMenuItem.Text = "显示[&V]";
			// 
			// MarketMenuItem
			// 
			this.MarketMenuItem.Name = "MarketMenuItem";
			this.MarketMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.MarketMenuItem.Size = new System.Drawing.Size(141, 22);
			this.MarketMenuItem.Text = "行情窗口";
			this.MarketMenuItem.Click += new System.EventHandler(this.MarketMenuItem_Click);
			// 
			// ActionMenuItem
			// 
			this.ActionMenuItem.Name = "ActionMenuItem";
			this.ActionMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.ActionMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ActionMenuItem.Text = "功能窗口";
			this.ActionMenuItem.Click += new System.EventHandler(this.ActionMenuItem_Click);
			// 
			// ConTreeViewMenuItem
			// 
			this.ConTreeViewMenuItem.Name = "ConTreeViewMenuItem";
			this.ConTreeViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.ConTreeViewMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ConTreeViewMenuItem.Text = "树型菜单";
			this.ConTreeViewMenuItem.Click += new System.EventHandler(this.ConTreeViewMenuItem_Click);
			// 
			// ConRunFormToolMenuItem
			// 
			this.ConRunFormToolMenuItem.Name = "ConRunFormToolMenuItem";
			this.ConRunFormToolMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.ConRunFormToolMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ConRunFormToolMenuItem.Text = "工具栏";
			this.ConRunFormToolMenuItem.Click += new System.EventHandler(this.ConRunFormToolMenuItem_Click);
			// 
			// ConLabelViewMenuItem
			// 
			this.ConLabelViewMenuItem.Name = "ConLabelViewMenuItem";
			this.ConLabelViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.ConLabelViewMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ConLabelViewMenuItem.Text = "标签栏";
			this.ConLabelViewMenuItem.Click += new System.EventHandler(this.ConLabelViewMenuItem_Click);
			// 
			// ConStateViewMenuItem
			// 
			this.ConStateViewMenuItem.Name = "ConStateViewMenuItem";
			this.ConStateViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.ConStateViewMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ConStateViewMenuItem.Text = "状态栏";
			this.ConStateViewMenuItem.Click += new System.EventHandler(this.ConStateViewMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
			this.toolStripSeparator2.Visible = false;
			// 
			// SetSysInterfaceMenuItem
			// 
			this.SetSysInterfaceMenuItem.Name = "SetSysInterfaceMenuItem";
			this.SetSysInterfaceMenuItem.Size = new System.Drawing.Size(141, 22);
			this.SetSysInterfaceMenuItem.Text = "界面风格";
			this.SetSysInterfaceMenuItem.Visible = false;
			// 
			// WToolStripMenuItem
			// 
            this.WToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseAllFormMenuItem,
            this.CloseCurrFormMenuItem,
            this.CommitTradeMenuItem});
			this.WToolStripMenuItem.Name = "WToolStripMenuItem";
			this.WToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.WToolStripMenuItem.Text = "窗口[&W]";
			// 
			// CloseAllFormMenuItem
			// 
			this.CloseAllFormMenuItem.Name = "CloseAllFormMenuItem";
			this.CloseAllFormMenuItem.Size = new System.Drawing.Size(146, 22);
			this.CloseAllFormMenuItem.Text = "关闭全部窗口";
			this.CloseAllFormMenuItem.Click += new System.EventHandler(this.CloseAllFormMenuItem_Click);
			// 
			// CloseCurrFormMenuItem
			// 
			this.CloseCurrFormMenuItem.Name = "CloseCurrFormMenuItem";
			this.CloseCurrFormMenuItem.Size = new System.Drawing.Size(146, 22);
			this.CloseCurrFormMenuItem.Text = "关闭当前窗口";
			this.CloseCurrFormMenuItem.Click += new System.EventHandler(this.CloseCurrFormMenuItem_Click);
			// 
			// CommitTradeMenuItem
			// 
			this.CommitTradeMenuItem.Name = "CommitTradeMenuItem";
			this.CommitTradeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.CommitTradeMenuItem.Size = new System.Drawing.Size(146, 22);
			this.CommitTradeMenuItem.Text = "我要报单";
			this.CommitTradeMenuItem.Visible = false;
			this.CommitTradeMenuItem.Click += new System.EventHandler(this.CommitTradeMenuItem_Click);
			// 
			// 帮助HToolStripMenuItem
			// 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpLineMenuItem,
            this.关于AToolStripMenuItem});
			this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
			this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.帮助HToolStripMenuItem.Text = "帮助[&H]";
            // 
            // HelpLineMenuItem
            // 
            this.HelpLineMenuItem.Name = "HelpLineMenuItem";
            this.HelpLineMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.HelpLineMenuItem.Size = new System.Drawing.Size(141, 22);
            this.HelpLineMenuItem.Text = "帮助文档";
            this.HelpLineMenuItem.Click += new System.EventHandler(this.HelpLineMenuItem_Click);
			// 
			// 关于AToolStripMenuItem
			// 
			this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
			this.关于AToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.关于AToolStripMenuItem.Text = "关于[&A]";
			this.关于AToolStripMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
			// 
			// toolButtonGold1
			// 
			this.toolButtonGold1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolButtonGold1.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonGold1.Image")));
			this.toolButtonGold1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolButtonGold1.Name = "toolButtonGold1";
			this.toolButtonGold1.Size = new System.Drawing.Size(23, 22);
			this.toolButtonGold1.Text = "toolButtonGold1";
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1282, 770);
			this.Controls.Add(this.RunFormTool);
			this.Controls.Add(this.MainStatus);
			this.Controls.Add(this.MainMenu);
			this.Controls.Add(this.splitContainer2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(1064, 740);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "黄金交易二级系统交易端";
			this.Load += new System.EventHandler(this.MainForLoad);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Resize += new System.EventHandler(this.MainForResize);
			this.MainStatus.ResumeLayout(false);
			this.MainStatus.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.RunFormTool.ResumeLayout(false);
			this.RunFormTool.PerformLayout();
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 用到的方法结构
        /// </summary>
        public struct LASTINPUTINFO
        {
            //这里声明存储空间大小
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int cbSize;
            //无符号整数事件表示
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public uint dwTime;
        }
	}
}
