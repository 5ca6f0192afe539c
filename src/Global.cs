/*
 * Holds the trading client's process-wide state as public static fields of Global: the logged-in
 * user and session, the main form and its trading child forms, Hashtable caches of spot quotes,
 * deferred quotes and product status, server and proxy settings, timeouts, and the fonts, colours
 * and row heights used for grids and market displays. All code that reads or writes these fields
 * shares the same instances. Fields declared null stay null until something assigns them, while
 * the lists, tables and info objects are created up front. TellerInfo, in the dbcache namespace,
 * is a plain holder of a teller's and branch's identifiers and names, each starting as an empty
 * string.
 */
using System;
using ArrayListMsgs=veldadex.trans.msg.ArrayListMsg;
using veldadex.trans.msg;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using veldadex.net;
using veldadex.trans.msg.req;
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;
using veldadex.control;
using veldadex.trans.form.trader;

namespace veldadex
{
	/// <summary>
	/// 保持程序全局信息，固定变量
	/// </summary>
	public class Global
	{
		//
		// 交易客户端的全局变量
		//
		//定义与程序无关的信息
		//登陆者信息		
		public static String UserName = String.Empty;
		/// <summary>
		/// Branch name of the logged-in user, kept next to UserName.
		/// </summary>
		public static String BranchName = String.Empty;
		/// <summary>
		/// Starts null, unlike the lists further down that are created empty, so readers must check
		/// it before use.
		/// </summary>
		public static ArrayListMsgs Alm_Take_Man_List=null;//交收人选择列表
		public static String AccountType = String.Empty;//当前账户类型 A, B, M

		public static bool GIsClearCustInfo = true;			//是否需要清除客户信息.
	
		/// <summary>
		/// The broadcast handlers call GMainForm.UpdateEntrFlow directly, so this must be assigned
		/// before any order-return broadcast is processed.
		/// </summary>
		public static MainForm GMainForm =null;	//主控制  
		public static Panel GMainPanel = null;	//主面板
		// 交易工具栏指针
		public static Panel GMarketPanel = null; //工具条
		// 交易管理界面指针
		public static FrmTradeMarket GTransManager = null;
		// 交易请求界面指针
		public static FrmTradeRequest GTradeRequest = null;
		// 延期交割行情指针
		public static FrmDeferDeliveryQuotation GDeferDeliQuo = null;
		// 商品状态界面指针
		public static FrmProdStat GProdStat = null;
		// 客户信息请求界面指针
		public static FrmCustInfoRequ GCustInfoRequ = null;
		//现货行情表
		public static Hashtable GHtInstQuotation = new Hashtable();
		//延期行情表
		public static Hashtable GHtDeliQuotation = new Hashtable();
		//商品状态表
		public static Hashtable GHtInstStatus = new Hashtable();
		//商品代码
		public static ArrayListMsgs GAlmProdCodeStor = new ArrayListMsgs();

		//GUI界面风格
		//缺省界面风格设置与Control.DefaultFont和Control.DefaultBackColor

		//GMainForm  背景
		public static Color GBackColor = Color.FromArgb(148, 182, 228);
		//ToolStrip BackColor
		public static Color GToolBackColor = Color.FromArgb(230, 230, 230);
		//DataGrid Style
		public static Font GGridFont = Control.DefaultFont;
		public static Color GGridBackColor = Color.White;
		public static Color GGrigForeColor = Color.Black;
		public static Color GGridInvRowBackColor = Color.Lavender;

		/// <summary>
		/// Starts null, while GServerInfo and GRiskNetInfo below are created at startup and are
		/// never null unless reassigned.
		/// </summary>
		public static ProxyInfo GProxyInfo = null;

		//证书下载服务器列表
		public static ArrayList almCertServerList = new ArrayList();

		//交易服务器列表
		public static ArrayListMsg almServerList = new ArrayListMsg();
		//当前服务器信息	
		public static ServerInfo GServerInfo =new ServerInfo();
		//风险度服务器信息
		public static RiskNetInfo GRiskNetInfo = new RiskNetInfo();
		//交易请求头域
		public static ReqHead GReqHead = new ReqHead();
		//广播订阅默认值
		public static BcMsgReqLink GBcMsgReqLink = new BcMsgReqLink();
		//当前交易日、系统交易日志、系统状态
		public static string GExchDate = "";
		public static string GSysDate = "";
		public static string GSysStat = "";
		//校验码
		public static string GCheckCode="";
		//交易用户密码
		public static string GPassWord="";
		//心跳超时
		public static int GHeartOverTime= (1000*3);
		//行情显示字段
		public static ArrayListMsg GMarketViewField=new ArrayListMsg();
		//行情显示所有颜色
		public static ArrayListMsg GMarketAllColorField = new ArrayListMsg();
		//行情显示风格=>name,0
		public static Font GMarketFont = Control.DefaultFont;
		/// <summary>
		/// Market board palette on a black background: yellow for unchanged values and product
		/// names, red for up, green-yellow for down.
		/// </summary>
		public static Color GMarketBackColor = Color.Black;
		public static Color GMarketNormalColor = Color.Yellow;
		public static Color GMarketUpColor = Color.Red;
		public static Color GMarketDownColor = Color.GreenYellow;
		public static Color GMarketProdColor = Color.Yellow;

		/// <summary>
		/// Row heights for the market display and the flow display, 20 and 18.
		/// </summary>
		public static int GMarketHeight = 20;
		public static int GFlowHeight = 18;
		//行情价格显示风格=>name,15  
		public static Font GPriceFont = Control.DefaultFont;
		/// <summary>
		/// Price panel palette: buy in red and sell in green-yellow, the same two colours used for
		/// up and down on the market board, with price and amount in white.
		/// </summary>
		public static Color GPriceBackColor = Color.Black;
		public static Color GPriceBuyColor = Color.Red;
		public static Color GPriceSellColor = Color.GreenYellow;
		public static Color GPricePriceColor = Color.White;
		public static Color GPriceAmountColor = Color.White;
		public static int GPriceRowHeight = 16;

		public static int GMarketColorOverTime = (1500);//标记行情颜色超时时间
		/// <summary>
		/// Text shown in place of a market value that has no data.
		/// </summary>
		public static string GMarketNullValue = "-";
		/// <summary>
		/// One shared Random for the whole process, so callers don't create new instances in quick
		/// succession that could be seeded alike and repeat the same sequence.
		/// </summary>
		public static Random GRandom = new Random();

		//交易工具的参数
		public static int TRADER_TIME_OUT=10;//发送请求接收回应超时时间(以秒计数)
		public static bool INIT_LOCK = false;//如果已经初始化则为TRUE
		//客户端数字证书下载位置
		public static string LOCAL_APP_PATH = "";
	

		//登陆响应集
		public static RspT1020 GRSP1020 = null;

		//测试加密机
		public static int ENCRYPT_MODEL = 2;	//0:测试加密机 1:SSE证书加密机 2:Direct


	   
		public static String SESSION_ID = "";
		public static String SESSION_KEY = "";
		/// <summary>
		/// Created at startup, so it is never null unless reassigned.
		/// </summary>
		public static CertInfo GCERINFO = new CertInfo();
		//用来存储需要变量，键是调用窗口的Handle，值是当前窗口的Handle
		public static Hashtable HT_MODALLESS_FORM = new Hashtable();

		public static int Get_RiskDegree_Tick = 10000;

		public static string G_Bank_No = "";

		public static string ImageCode = "";

		public static string NET_ENVIONMENT = "2";//网络环境：1是生产 2是仿真

		public static string CONNECT_TYPE = "1";//网络连接方式 1:固定IP 2 :拨号

		public static FrmDownloadProcess GDownloadForm = null;

		public static string CURRENT_VER = "2.1.2009091823";

		//是否经已确认包括确认日单据，客户端首次初始化时禁止购买。
		public static bool AFFIRM_MARK = false;

		//判断首日换日时用，这时未确认是正确的，否则换日。
		public static bool DAYLIST_ISNOT_OPEN = false;

		public static string LAST_EXCH_DATE = string.Empty;

		//未读公告集
		public static ArrayListMsg UNREAD_BULLENTIN_LIST = new ArrayListMsg();

		public static int NO_AFFIRM_RPT_NUM = 0;

		public static string GNET_AGENT = "1";

		//锁定系统在超时时间之内
		public static int SYSTEMLOCK_OUTTIME=10;
		//退出系统在超时时间之内
		public static int SYSTEMLOGINOUT_OUTTIME=30;

		//基金公司费率集
		public static ArrayListMsg ALM_B_FARE = null;
		/// <summary>
		/// Both fee lists start null and remain null until assigned.
		/// </summary>
		public static ArrayListMsg ALM_M_FARE = null;
		//存放柜员的密码控件
		public static TextBoxPwd txtPwdInput = null;
		//大小写键是否已开启
		public static bool IsCapsLocekd = false;
		//是否已经退出BTN系统
		public static bool IsLoginOut = false;

        /// <summary>
        /// Created empty, so callers can add to it or count it without a null check.
        /// </summary>
        public static ArrayListMsg ALM_UPDATE_SERVER = new ArrayListMsg();

	}
}
namespace veldadex.dbcache
{
	/// <summary>
	/// TellerInfo 的摘要说明。
	/// </summary>
	public class TellerInfo
	{
		/// <summary>
		/// The constructor does nothing; all six fields start as empty strings, so an unfilled
		/// TellerInfo reads as blank text rather than null.
		/// </summary>
		public TellerInfo()
		{
		}
		public string	teller_id	="";
		public string	teller_name ="";
		public string	branch_id	="";
		public string branch_name	="";
		public string branch_level ="";
		public string parent_branch_id="";
	}
}
