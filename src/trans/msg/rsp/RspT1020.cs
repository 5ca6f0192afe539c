namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 查询客户(柜员)帐户信息的回应类
    /// </summary>
    public class RspT1020 : RspBase
    {
        /// <summary>
        /// Balances, holdings and risk values are kept as strings exactly as the server sends them.
        /// Fund fields default to "0", while holding, T5, T+D and risk fields default to "", so a
        /// caller converting them to numbers must handle the empty case. The three tables start
        /// empty, never null.
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 交易商帐号
        /// </summary>
        public string c_acct_no = "";
        /// <summary>
        /// 客户代码
        /// </summary>
        public string c_cust_id = "";
        /// <summary>
        /// 资金账号
        /// </summary>
        public string c_account_no = "";
        /// <summary>
        /// 开户行行名
        /// </summary>
        public string c_open_bank_name = "";
        /// <summary>
        /// 客户名称
        /// </summary>
        public string c_cust_abbr = "";
        /// <summary>
        /// B类费率模式ID
        /// </summary>
        public string c_b_fare_model_id = "";
        /// <summary>
        /// 会员费率模式ID
        /// </summary>
        public string c_m_fare_model_id = "";
        /// <summary>
        /// 账户类型
        /// </summary>
        public string c_acct_type = "";
        /// <summary>
        /// 账户类型
        /// 0：交易系统内账户
        /// 1: 银期转帐账户
        /// </summary>
        public string c_ocma_flag = "";
        /// <summary>
        /// 交易商账户状态
        /// 0: 正常
        /// 1: 不正常
        /// </summary>
        public string c_acct_stat = "";
        /// <summary>
        /// 经纪人账号
        /// </summary>
        public string c_broker_acct_no = "";
        /// <summary>
        /// 证件类型(个人/机构)
        /// </summary>
        public string c_cert_type = "";
        /// <summary>
        /// 证件号
        /// </summary>
        public string c_cert_num = "";
        /// <summary>
        /// 客户所属机构
        /// </summary>
        public string c_branch_id = "";
        /// <summary>
        /// 交易密码验证方式
        /// 0:手工核密，1：磁条  2：卡号 9：无其它方式 X:不检查
        /// </summary>
        public string c_trans_check_info = "";

        /// <summary>
        /// 币种代码
        /// </summary>
        public string f_currency_id = "";
        /// <summary>
        /// 当前余额
        /// </summary>
        public string f_curr_bal = "0";
        /// <summary>
        /// 可用金额
        /// </summary>
        public string f_can_use_bal = "0";
        /// <summary>
        /// 可取金额
        /// </summary>
        public string f_can_get_bal = "0";
        /// <summary>
        /// 转入金额
        /// </summary>
        public string f_in_bal = "0";
        /// <summary>
        /// 转出金额
        /// </summary>
        public string f_out_bal = "0";
        /// <summary>
        /// 买入金额
        /// </summary>
        public string f_buy_bal = "0";
        /// <summary>
        /// 卖出金额
        /// </summary>
        public string f_sell_bal = "0";
        /// <summary>
        /// 交易冻结金额
        /// </summary>
        public string f_exch_froz_bal = "0";
        /// <summary>
        /// 持仓保证金
        /// </summary>
        public string f_posi_margin = "0";
        /// <summary>
        /// 基础保证金
        /// </summary>
        public string f_base_margin = "0";
        /// <summary>
        /// 厂库保证金
        /// </summary>
        public string f_take_margin = "0";
        /// <summary>
        /// 仓储保证金
        /// </summary>
        public string f_stor_margin = "0";
        /// <summary>
        /// 浮动盈亏资金
        /// </summary>
        public string f_pt_reserve = "0";
        /// <summary>
        /// 风险准备金
        /// </summary>
        public string f_ag_margin = "0";
        /// <summary>
        /// 全天远期可用冻结额度
        /// </summary>
        public string f_forward_froz = "0";
        /// <summary>
        /// 当日交收手续费
        /// </summary>
        public string f_exch_fare = "0";

        /// <summary>
        /// 品种代码
        /// </summary>
        public string s_variety_id = "";
        /// <summary>
        /// 当前数量
        /// </summary>
        public string s_curr_amt = "";
        /// <summary>
        /// 可用数量
        /// </summary>
        public string s_can_use_amt = "";
        /// <summary>
        /// 可提数量
        /// </summary>
        public string s_can_get_amt = "";
        /// <summary>
        /// 当天入库数量
        /// </summary>
        public string s_day_deposit = "";
        /// <summary>
        /// 当天出库数量
        /// </summary>
        public string s_day_draw = "";
        /// <summary>
        /// 当天买入数量
        /// </summary>
        public string s_real_buy_amt = "";
        /// <summary>
        /// 当天卖出数量
        /// </summary>
        public string s_real_sell_amt = "";
        /// <summary>
        /// 未预约出库或正在出库中的数量
        /// </summary>
        public string s_entr_sell_amt = "";
        /// <summary>
        /// 当天申购数量
        /// </summary>
        public string s_app_froz_amt = "";
        /// <summary>
        /// 成本信息
        /// </summary>
        public string s_unit_cost = "";

        /// <summary>
        /// 远期T5品种 
        /// </summary>
        public string t5_prod_code = "";
        /// <summary>
        /// T5品种多头持仓量
        /// </summary>
        public string t5_long_amt = "";
        /// <summary>
        /// T5品种空头持仓量
        /// </summary>
        public string t5_short_amt = "";
        /// <summary>
        /// T5品种可提多头持仓量
        /// </summary>
        public string t5_can_use_long = "";
        /// <summary>
        /// T5品种可提空头持仓量
        /// </summary>
        public string t5_can_use_short = "";
        /// <summary>
        /// T5品种当日多头开仓量
        /// </summary>
        public string t5_day_open_long = "";
        /// <summary>
        /// T5品种当日空头开仓量
        /// </summary>
        public string t5_day_open_short = "";

        /// <summary>
        /// 黄金T+D品种
        /// </summary>
        public string td_prod_code = "";
        /// <summary>
        /// 品种多头持仓量
        /// </summary>
        public string td_long_amt = "";
        /// <summary>
        /// 品种空头持仓量
        /// </summary>
        public string td_short_amt = "";
        /// <summary>
        /// 品种可提多头持仓量
        /// </summary>
        public string td_can_use_long = "";
        /// <summary>
        /// 品种可提空头持仓量
        /// </summary>
        public string td_can_use_short = "";
        /// <summary>
        /// 品种当日多头开仓量
        /// </summary>
        public string td_day_open_long = "";
        /// <summary>
        /// 品种当日空头开仓量
        /// </summary>
        public string td_day_open_short = "";
        /// <summary>
        /// 品种当日多头平仓量
        /// </summary>
        public string td_day_cov_long = "";
        /// <summary>
        /// 品种当日空头平仓量
        /// </summary>
        public string td_day_cov_short = "";
        /// <summary>
        /// 品种当日多头交割数量
        /// </summary>
        public string td_day_deli_long = "";
        /// <summary>
        /// 品种当日空头交割数量
        /// </summary>
        public string td_day_deli_short = "";
        /// <summary>
        /// 品种冻结的当日多头平仓量
        /// </summary>
        public string td_day_cov_long_froz = "";
        /// <summary>
        /// 品种冻结的当日空头平仓量
        /// </summary>
        public string td_day_cov_short_froz = "";
        /// <summary>
        /// 品种冻结的当日多头交割数量
        /// </summary>
        public string td_day_deli_long_forz = "";
        /// <summary>
        /// 品种冻结的当日空头交割数量
        /// </summary>
        public string td_day_deli_short_forz = "";
        /// <summary>
        /// 多头开仓均价
        /// </summary>
        public string td_long_open_avg_price = "";
        /// <summary>
        /// 空头开仓均价
        /// </summary>
        public string td_short_open_avg_price = "";
        /// <summary>
        /// 多头持仓均价
        /// </summary>
        public string td_long_posi_avg_price = "";
        /// <summary>
        /// 空头持仓均价
        /// </summary>
        public string td_short_posi_avg_price = "";
        /// <summary>
        /// 多头持仓保证金
        /// </summary>
        public string td_long_margin = "";
        /// <summary>
        /// 空头持仓保证金
        /// </summary>
        public string td_short_margin = "";
        /// <summary>
        /// 上一交易日结算价
        /// </summary>
        public string td_last_settle_price = "";
        /// <summary>
        /// 当日结算价
        /// </summary>
        public string td_day_settle_price = "";

        /// <summary>
        /// 本期权益
        /// </summary>
        public string r_surplus = "";
        /// <summary>
        /// 风险度
        /// </summary>
        public string r_risk_index = "";
        /// <summary>
        /// 风险等级
        /// </summary>
        public string r_risk_level = "";

        /// <summary>
        /// 仓储信息
        /// </summary>
        public HashtableMsg hlm_stor_info = new HashtableMsg();
        /// <summary>
        /// T5信息
        /// </summary>
        public HashtableMsg htm_t5_info = new HashtableMsg();
        /// <summary>
        /// T+D信息
        /// </summary>
        public HashtableMsg htm_td_info = new HashtableMsg();
    }


}
