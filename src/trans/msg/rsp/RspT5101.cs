namespace veldadex.trans.msg.rsp
{
    /**
     * 交易提领流水响应对象回执报文
     */
    public class RspT5101 : RspBase
    {

        /// <summary>
        /// Defaults to 0 until set; every string field starts as an empty string rather than null,
        /// so readers can test Length without a null check.
        /// </summary>
        public int oper_flag = 0 ;//操作标志
        public string local_sheet_no = "" ;//本系统提领流水号
        public string sheet_no = "" ;//二级法人提领流水号
        public string acct_no = "" ;//账号
        public string cust_id = "" ;//客户号
        public string variety_id = "" ;//品种代码
        /// <summary>
        /// The quantity is kept as a string, so any numeric checks or arithmetic need a parse
        /// first.
        /// </summary>
        public string app_amount = "" ;//申请提领数量
        public string draw_type = "" ;//提油方式
        public string self_draw = "" ;//由客户自提标志
        public string trade_draw = "" ;//客户代提标志
        public string city_code = "" ;//自提城市代码
        public string stor_id = "" ;//自提仓库代码
        public string take_man = "" ;//自提人姓名
        public string cert_type_id = "" ;//自提人证件类别
        public string cert_num = "" ;//自提人证件号码
        public string app_record = "" ;//申请记录
        public string app_date = "" ;//申请日期
        public string app_time = "" ;//申请时间
        public string app_exch_date = "" ;//申请交易日
        public string app_start_date = "" ;//申请开始日期
        public string app_end_date = "" ;//申请截止日期
        public string stat = "" ;//提领流水状态
        public string cancel_date = "" ;//撤销 日期
        public string cancel_time = "" ;//撤销时间
        public string cancel_exch_date = "" ;//撤销交易日期
        public string cancel_record = "" ;//撤销记录说明
        public string send_stat = "" ;//二级法人提领流水发送状态
        public string take_margin = "" ;//使用后提领保证金
        public string is_other_take = "" ;//是否委托他人提领
        public string take_affirm = "" ;//是否须提领确认
        public string rsp_code = "" ;//返回码
        public string rsp_msg = "" ;//返回信息
        /// <summary>
        /// The take-sheet detail table is created here, so it is never null, even when the response
        /// has no detail rows.
        /// </summary>
        public HashtableMsg htm_take_sheet_detail = new HashtableMsg();//Hashtable合约明细表


    }

}
