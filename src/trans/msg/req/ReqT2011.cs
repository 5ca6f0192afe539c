using System;

namespace veldadex.trans.msg.req
{
    public class ReqT2011 : ReqBase
    {
        public int oper_flag = 0;//操作标志

        public String acct_type = ""; //账户类型
        public String ocma_flag = ""; //客户类型
        public String acct_no = ""; //客户账号
        public String cust_id = ""; //客户编号
        public String bank_no = ""; //银行代码
        public String cust_abbr = ""; //客户简称
        public String cust_name = ""; //客户名称
        public String b_fare_model_id = ""; //现货收费类型
        public String m_fare_model_id = ""; //中远期收费类型
        public String broker_acct_no = "";//经纪合作账加
        public String branch_id = "";//机构代码

        /// <summary>
        /// A customer may carry several type ids, one string per entry.
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();//String,客户类型
        /// <summary>
        /// Both passwords travel as plain strings in the request.
        /// </summary>
        public String exch_pwd = ""; //交易密码
        public String bund_pwd = ""; //绑定密码

        public String area_code = ""; //地区代码
        public String trans_check_info = "";//交易校验信息
        public String busi_lic = ""; //执照号
        public String corp_prop_id = "";//客户属性
        public String corp_code = "";//单位代码
        public String contacter = "";//联系人
        public String tel = "";//联系电话
        public String addr = "";//地址
        public String position = "";//职位
        public String fax = "";//传真号码
        public String zipcode = "";//邮政编码
        /// <summary>
        /// The one numeric field in this request; all the others are strings.
        /// </summary>
        public double reg_capital = 0.00;//注册资本
        public String tax_no = "";//税务号码
        public String exec_name = "";//负责人
        public String exec_posi = "";//负责人职务
        public String exec_sex = "";//负责人性别
        public String exec_tel = "";//负责人联系电话
        public String exec_cert_type_id = "";//负责人证件类型
        public String exec_cert_num = "";//负责人证件号码
        public String exec_fax = "";//负责人传真号码
        public String agent_flag = "";//经办人账户标识
        public String cert_proxy_type_id = "";//经办人证件类型
        public String cert_code_proxy = "";//经办人证件代码
        public String agent_name = "";//经办人姓名
        public String memo = "";//摘要信息
    }
}
