
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 当日客户开户查询应答
    /// </summary>
    public class RspT2112 : RspBase
    {
        public int oper_flag = 0; //操作标志 -- 短整型 5

        /// <summary>
        /// Each row of the day's openings carries the members listed below. The list is created
        /// empty, so it can be iterated without a null check. Dates such as open_date and
        /// cert_stop_date are ten-character strings. branch_id is listed as one character here,
        /// while other messages give it four.
        /// </summary>
        public ArrayListMsg alm_open_cust_info = new ArrayListMsg(); //当日客户开户列表信息 304----
        //明细成员：string cust_type 客户类型 -- 字符型 1 ,string cert_type_id 证件类型 -- 字符型 6, string cert_num 证件号码 -- 字符型 32, string voc_id 职业代码 -- 字符型 6, string commission_type 手续费类型 -- 字符型 6, string margin_type 保证金类型 -- 字符型 3, string holiday_type 假日政策类型 -- 字符型 1, string norisk_type 风险度类型 -- 字符型 1, string client_type 终端类型 -- 字符型 6, string area_id 所在区域 -- 字符型 4, string status 
        //账户状态 -- 字符型 1, string risk_id 账户风险等级 -- 字符型 1, string cust_mana_type 营业部管理营业模式 -- 字符型 1, string bank_no 银行编号 -- 字符型 2, string branch_id 分支机构 -- 字符型 1, string dept_id 部门代码 -- 字符型 4, string deal_channel 交易方式 -- 字符型 6
        //，string money_type 币种 -- 字符型 2, string cert_stop_date 证件到期日 -- 字符型 10, string cust_id 客户号 -- 字符型 12, string cust_abbr 账户简称 -- 字符型 64, string acct_no 资金账户 -- 字符型 14, string cs_id 客户经理代码 -- 字符型 12,string open_date 开户日期 -- 字符型 10, string cust_name 客户名称 -- 字符型 64, string msg_flag 信息确认标志 -- 字符型 1, string addr 通讯地址 -- 字符型 80, string check_flag 客户开户审核 -- 字符型 1, string sms_flag 短信服务标志 -- 字符型 1

    }
}
