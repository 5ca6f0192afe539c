namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 费率模式设置请求类
    /// </summary>
    public class ReqT9082 : ReqBase
    {
        /// <summary>
        /// 操作标志
        /// 0: 加 1: 改 2: 删
        /// 3: 审核 4： 反审核
        /// 5：启用 6：禁用    
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 费率模式ID
        /// </summary>
        public string fare_model_id = "";
        /// <summary>
        /// 费率模式名称
        /// </summary>
        public string fare_model_name = "";
        /// <summary>
        /// 费率模式类型
        /// </summary>
        public string fare_model_type = "";
        /// <summary>
        /// 是否包含交易所交易手续费[0-不包含 1-包含]
        /// </summary>
        public string contain_bourse = "";
        /// <summary>
        /// 所属机构
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 费率信息列表
        /// </summary>
        public ArrayListMsg alm_fare_info_list = new ArrayListMsg();
    }
}
