namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 报表下载响应（6005）<br />
    /// </summary>
    public class RspT6005 : RspBase
    {
        /// <summary>
        /// 操作标志(字典:operFlag值域)
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 报表ID
        /// </summary>
        public string report_id = "";
        /// <summary>
        /// 报表名称
        /// </summary>
        public string report_name = "";
        /// <summary>
        /// 单元格数量
        /// </summary>
        public int cell_num = 0;
        /// <summary>
        /// 放大倍数
        /// </summary>
        public int cell_inv_width = 0;
        /// <summary>
        /// 放大倍数
        /// </summary>
        public int cell_inv_height = 0;
        /// <summary>
        /// rdlc版本
        /// </summary>
        public string s_rdlc_ver = "";
        /// <summary>
        /// 报表数据源
        /// </summary>
        public ArrayListMsg alm_data_source = new ArrayListMsg();
        /// <summary>
        /// 查询选项，【交易日】的文本框类型为 datetime 型，
        /// SQL语句中若使用【交易日】，给参数赋值的格式为yyyyMMdd的varchar型
        /// </summary>
        public ArrayListMsg alm_options = new ArrayListMsg();

    }

}
