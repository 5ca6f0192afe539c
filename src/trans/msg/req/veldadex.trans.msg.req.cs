/*
 * Declares request messages as plain public fields with defaults, one class per transaction code.
 * Callers set the fields they need before sending. Most classes start oper_flag at 0, but ReqT6002
 * and ReqT3088 start it at 1. The ReqT40xx classes extend ReqP4001 and only preset the market,
 * direction and open/close fields.
 */
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// Carries a single customer type through its id and name fields, plus two lists, so one class
	/// serves both single-item and batch operations.
	/// </summary>
	public class ReqT9015 : ReqBase
	{
		public int oper_flag = 0;		//0:查询  1:添加  2:修改  3:删除
		public string cust_type_id = "";		//客户类型编号
		public string cust_type_name = "";    //客户类型名称
		public string branch_id = "";
		public ArrayListMsg alm_branch_cust_type = new ArrayListMsg();
		public ArrayListMsg alm_cust_type = new ArrayListMsg();
	}
	
	public class ReqT8025 : ReqBase
	{
		public int oper_flag = 0;
		public string node_id = "";
		public string node_type = "";
		public string branch_id = "";
	}
	
	public class ReqT7013 : ReqBase
	{
		public int oper_flag = 0;
		public string exch_date = "";
	}
	
	public class ReqT7002 : ReqBase
	{
		public int oper_flag = 0;
		public string exch_date = "";
	}
	
	/// <summary>
	/// Paged query request: curr_page counts from 1. query_id and alm_view_field pick the query and
	/// the columns to return.
	/// </summary>
	public class ReqT6002 : ReqBase
	{
		public int oper_flag = 1;
		
		public string login_branch_id = "";
		public string login_teller_id = "";
		/// <summary>
		/// Starts at 0; the shown code puts no limit on it.
		/// </summary>
		public int paginal_num = 0;
		public int curr_page = 1;

		//查询控件参数
		public string query_id = "";
		public ArrayListMsg alm_view_field = new ArrayListMsg();
	}

	public class ReqT5034 : ReqBase
	{
		public int oper_flag = 0;  
		public string impawn_no = "";
		public string impawn_stat = "";
		public string start_date = "";
		public string end_date = "";
	}

	/// <summary>
	/// Defaults to market "02", buying, and closing, with system liquidation as the cov_type code.
	/// All of these can be changed before sending.
	/// </summary>
	public class ReqT4044 : ReqP4001
	{
		public string b_market_id = "02";   //市场代码
		public string offset_flag = "1";   //开平仓标志 0:开仓 1:平仓
		public string deli_flag = "";     //是否移仓
		public string bs = "b";            //委托成交方向
		public string cov_type = "1";      //强平类型 0:定时强平 1:系统强平 2:用户强平  3:临近交割强平
	}

	/// <summary>
	/// Defaults to market "01", selling, and offset_flag "0", which is the opening value in the
	/// codes listed on ReqT4044.
	/// </summary>
	public class ReqT4022 : ReqP4001
	{
		public string b_market_id = "01";
		public string bs = "s";
		public string offset_flag = "0";
	}
	
	/// <summary>
	/// Sets only the market ("00") and the buy direction; it has no offset_flag field of its own.
	/// </summary>
	public class ReqT4011 : ReqP4001
	{
		public string b_market_id = "00";    //市场代码
		public string bs = "b";            //买卖标志
	}

	public class ReqT3099 : ReqBase
	{
		public int oper_flag = 0;
	}
	
	public class ReqT3088 : ReqBase
	{
		public int oper_flag = 1;
	}
	
	/// <summary>
	/// All filter fields are empty strings by default, and none is set here.
	/// </summary>
	public class ReqT3033 : ReqBase
	{
		public int oper_flag = 0;
		public string exch_date = "";    //交易日期
		public string cust_id = "";
		public string trans_type = "";   //交易类型
		public string deal_flag = "";    //撤单还是成交
	}
	
	public class ReqT3022 : ReqBase
	{
		public int oper_flag = 0;

		public string acct_no = "";
		public string bank_no = "";
		public string bk_mer_code = "";
	}
	
	/// <summary>
	/// Holds the transfer amount as a double. The outgoing and incoming accounts and branches are
	/// given as separate fields.
	/// </summary>
	public class ReqT3011 : ReqBase
	{
		public int oper_flag = 0;		
		public string out_acct_no = "";
		public string in_acct_no = "";
		public string out_branch_id = "";
		public string in_branch_id = "";
		public double transfer_bal = 0;		//转账金额
		public string remark = "";
		public string exch_date = "";		//交易日期
		public string seq_no = "";
	}

	/// <summary>
	/// Holds the same corporate and agent fields as ReqT2010, but it has no cust_id, fee templates,
	/// branch, single customer type, trade password or remote-trading flag. Customer types come
	/// only as a list.
	/// </summary>
	public class ReqT2021 : ReqBase
	{
		public int oper_flag = 0;

		public string acct_type = "";		//客户账号类型
		public string ocma_flag = "";		//是否OCMA对接客户
		public string acct_no = "";		//客户账号
		public string bank_no = "";		//银行账号
		public string cust_abbr = "";		//客户简称
		public string cust_name = "";		//客户名称
		public string broker_acct_no = "";		//银行厅内客户号
		public ArrayListMsg alm_cust_type_id = new ArrayListMsg();		//客户类型编号
		public string area_code = "";		//地区号
		
		public string trans_check_info = "";		//交易唯一识别码
		public string busi_lic = "";		//企业营业执照号
		public string corp_prop_id = "";		//企业性质
		public string corp_code = "";		//受理单位代码
		public string contacter = "";		//联系人
		public string tel = "";		//电话
		public string addr = "";		//地址
		public string position = "";		//职务
		public string fax = "";		//传真
		public string zipcode = "";		//邮政编码
		public double reg_capital = 0;		//企业注册资本
		public string tax_no = "";		//税务登记号
		public string exec_name = "";		//代办人姓名
		public string exec_posi = "";		//企业与个人关系
		public string exec_sex = "";		//代办人性别
		public string exec_tel = "";		//代办人联系电话
		public string exec_cert_type_id = "";		//代办人证件类型
		public string exec_cert_num = "";		//代办人证件编码
		public string exec_fax = "";		//代办人传真
		public string memo = "";		//备注
	}
	
	/// <summary>
	/// Has both cust_type_id and the alm_cust_type_id list, so one type or several can be sent. It
	/// also carries a separate fee-template code for each of the b_ and m_ prefixes.
	/// </summary>
	public class ReqT2010 : ReqBase
	{
		public int oper_flag = 0;
		
		public string acct_type = "";		//客户账号类型
		public string ocma_flag = "";		//是否OCMA对接客户
		public string acct_no = "";		//客户账号
		public string cust_id = "";
		public string bank_no = "";		//银行账号
		public string cust_abbr = "";		//客户简称
		public string cust_name = "";		//客户名称
		
		public string b_fare_model_id = "";		//手续费模板编码
		public string m_fare_model_id = "";		//手续费模板编码
		public string broker_acct_no = "";		//银行厅内客户号
		public string branch_id = "";		//所属营业部
        public string cust_type_id = "";
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();		//客户类型编号
		public string exch_pwd = "";		//交易密码
		public string remote_exch_flag = "";		//是否允许远程交易
		
		public string trans_check_info = "";		//交易唯一识别码
		public string busi_lic = "";		//企业营业执照号
		public string corp_prop_id = "";		//企业性质
		public string corp_code = "";		//受理单位代码
		public string contacter = "";		//联系人
		public string tel = "";		//电话
		public string addr = "";		//地址
		public string position = "";		//职务
		public string fax = "";		//传真
		public string zipcode = "";		//邮政编码
		public double reg_capital = 0;		//企业注册资本
		public string tax_no = "";		//税务登记号
		public string exec_name = "";		//代办人姓名
		public string exec_posi = "";		//企业与个人关系
		public string exec_sex = "";		//代办人性别
		public string exec_tel = "";		//代办人联系电话
		public string exec_cert_type_id = "";		//代办人证件类型
		public string exec_cert_num = "";		//代办人证件编码
		public string exec_fax = "";		//代办人传真
		public string memo = "";		//备注
	}
}
