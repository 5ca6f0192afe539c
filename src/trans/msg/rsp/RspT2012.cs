namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Reply to transaction 2012 with account and customer details. Fields tagged [个人客户] apply to
    /// personal customers and fields tagged [机构客户] to institutional ones. Any field the reply does
    /// not fill keeps its initializer: an empty string rather than null.
    /// </summary>
    public class RspT2012 : RspBase
    {
        #region 成员字段
		/// <summary>
		/// Starts at 0 until the reply sets it.
		/// </summary>
		public int oper_flag = (int)0;
        /// <summary>
        /// 客户账号
        /// </summary>
		public string acct_no = (string)"";
		public string cust_id = (string)"";
        /// <summary>
        /// 账号类型[个人客户]
        /// </summary>
		public string acct_type = (string)"";
        /// <summary>
        /// 本外币标识[个人客户]
        /// </summary>
		public string ocma_flag = (string)"";
        /// <summary>
        /// 开户银行码[个人客户]
        /// </summary>
		public string bank_no = (string)"";
        /// <summary>
        /// 银行账号[个人客户]
        /// </summary>
		public string account_no = (string)"";
        /// <summary>
        /// 开户银行名称[个人客户]
        /// </summary>
		public string open_bank_name = (string)"";
        /// <summary>
        /// 账户登记银行（Y/N）[个人客户]
        /// </summary>
		public string is_register_bank_passport = (string)"";
        /// <summary>
        /// 客户简称[机构客户]
        /// </summary>
		public string cust_abbr = (string)"";
        /// <summary>
        /// 客户名称[机构客户]
        /// </summary>
		public string cust_name = (string)"";
        /// <summary>
        /// 证件类型[机构客户]
        /// </summary>
		public string cert_type_id = (string)"";
        /// <summary>
        /// 证件号码[机构客户]
        /// </summary>
		public string cert_num = (string)"";
        /// <summary>
        /// 账户状态[机构客户]
        /// </summary>
		public string acct_stat = (string)"";
        /// <summary>
        /// 开户渠道[机构客户]
        /// </summary>
		public string open_channel = (string)"";
        /// <summary>
        /// 地区代码[机构客户]
        /// </summary>
		public string area_code = (string)"";
        /// <summary>
        /// 身份代码[机构客户]
        /// </summary>
		public string corp_prop_id = (string)"";
                /// <summary>
                /// 企业代码[机构客户]
                /// </summary>
		public string corp_code = (string)"";
                /// <summary>
                /// 企业类型代码[机构客户]
                /// </summary>
        public string org_type = (string)"";
        /// <summary>
        /// 联系人[机构客户]
        /// </summary>
		public string contacter = (string)"";
        /// <summary>
        /// 联系人电话[机构客户]
        /// </summary>
		public string tel = (string)"";
        /// <summary>
        /// 联系地址[机构客户]
        /// </summary>
		public string addr = (string)"";
        /// <summary>
        /// 职位[机构客户]
        /// </summary>
		public string position = (string)"";
        /// <summary>
        /// 传真[机构客户]
        /// </summary>
		public string fax = (string)"";
        /// <summary>
        /// 邮政编码[机构客户]
        /// </summary>
		public string zipcode = (string)"";
        /// <summary>
        /// 注册资金[机构客户]
        /// </summary>
		public string reg_capital = (string)"";
        /// <summary>
        /// 税务登记证号[机构客户]
        /// </summary>
		public string tax_no = (string)"";
        /// <summary>
        /// 代表人姓名[机构客户]
        /// </summary>
		public string exec_name = (string)"";
        /// <summary>
        /// 代表人职务[机构客户]
        /// </summary>
		public string exec_posi = (string)"";
        /// <summary>
        /// 代表人性别[机构客户]
        /// </summary>
		public string exec_sex = (string)"";
        /// <summary>
        /// 代表人电话[机构客户]
        /// </summary>
		public string exec_tel = (string)"";
        /// <summary>
        /// 代表人证件类型[机构客户]
        /// </summary>
		public string exec_cert_type_id = (string)"";
        /// <summary>
        /// 代表人证件号码[机构客户]
        /// </summary>
		public string exec_cert_num = (string)"";
        /// <summary>
        /// 代表人传真[机构客户]
        /// </summary>
		public string exec_fax = (string)"";
        /// <summary>
        /// 质权人标志(S-是质权人,N-不是质权人)[机构客户]
        /// </summary>
		public string pawnee_flag = (string)"";
        /// <summary>
        /// 是否增值税纳税人[机构客户]
        /// </summary>
		public string is_val_added_taxplayer = (string)"";
        /// <summary>
        /// 纳税人地址[机构客户]
        /// </summary>
		public string taxplayer_address = (string)"";
        /// <summary>
        /// 纳税人电话[机构客户]
        /// </summary>
		public string taxpayer_telephone = (string)"";
        /// <summary>
        /// 纳税人开户行代码[机构客户]
        /// </summary>
		public string taxpayer_bankcode = (string)"";
        /// <summary>
        /// 纳税人开户行名称[机构客户]
        /// </summary>
		public string taxpayer_bankinfo = (string)"";
        /// <summary>
        /// 纳税人账号[机构客户]
        /// </summary>
		public string taxpayer_account_id = (string)"";
		/// <summary>
		/// These fields have no tag, so the shown code does not limit them to either customer kind.
		/// </summary>
		public string memo = (string)"";
		public string b_fare_model_id = (string)"";
		public string m_fare_model_id = (string)"";
		public string branch_id = (string)"";
		public string trans_check_info = (string)"";
		/// <summary>
		/// List-valued parts start as empty ArrayListMsg instances rather than null.
		/// </summary>
		public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
		public ArrayListMsg alm_broker_list = new ArrayListMsg();
		public ArrayListMsg alm_takeman_info = new ArrayListMsg();
		public string o_date = (string)"";
		public string grade_id = (string)"";
		
        #endregion

        /// <summary>
        /// Keep a public parameterless constructor. Reflection such as
        /// Activator.CreateInstance(Type) needs one to build the object.
        /// </summary>
        public RspT2012(){}
    }
}
