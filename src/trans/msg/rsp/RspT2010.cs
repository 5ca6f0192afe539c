namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 查询客户(柜员)信息的回应信息类
    /// </summary>
    public class RspT2010 : RspBase
    {
        //flag of response 
        public int oper_flag = 0;
        //accout type
        public string acct_type = ""; 
        //the identification whether the cust belongs to front size 
        public string ocma_flag = "";                
        //accout no
        public string acct_no = ""; 
        //cust id
        public string cust_id = ""; 
        //bank no
        public string bank_no = "";                 
        //cust abbr
        public string cust_abbr = "";                
        //cust name
        public string cust_name = "";
        //b_fare_mode_id
        public string b_fare_model_id = "";           
        //m_fare_mode_id
        public string m_fare_model_id = "";
        //Broker acct no
        public string broker_acct_no = "";
        //branch_id
        public string branch_id = "";
        //the id of c-type
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        //remote_exch_flg
        public string remote_exch_flag = "";
        //trans_check_info
        public string trans_check_info = "";
        //busi lic
        public string busi_lic = "";
        //corp_prop_id
        public string corp_prop_id = "";
        //corp_code
        public string corp_code = "";
        //contacter
        public string contacter = "";
        //tel
        public string tel = "";
        //addr
        public string addr = "";
        //position
        public string position = "";
        //fax
        public string fax = "";
        //zipcode
        public string zipcode = "";
        //reg_capital
        public double reg_capital = 0;
        //tax_no
        public string tax_no = "";
        //exec_name
        public string exec_name = "";
        //exec_posi
        public string exec_posi = "";
        //exec_sex
        public string exec_sex = "";
        //exec_tel
        public string exec_tel = "";
        //exec cert type id
        public string exec_cert_type_id = "";
        //exec_cert_num
        public string exec_cert_num = "";
        //exec_fax
        public string exec_fax = "";
        //备注
        public string memo = "";
        //客户号下的所有账户信息
        public ArrayListMsg alm_acct_list = new ArrayListMsg();
    }
}
