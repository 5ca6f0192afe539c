namespace veldadex.trans.msg.req
{
    /// <summary>
    /// City request. all_stor_id carries the whole owner list in one string. stor_id_default names
    /// the default acceptance outlet.
    /// </summary>
    public class ReqT1007:ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        /// <summary>
        /// 城市编号
        /// </summary>
        public string city_code = (string)"";
        /// <summary>
        /// 城市名称
        /// </summary>
        public string city_name = (string)"";
        /// <summary>
        /// 包含所有者编号列表
        /// </summary>
        public string all_stor_id = (string)"";
        /// <summary>
        /// 默认受理网点
        /// </summary>
        public string stor_id_default = (string)"";
        #endregion

        public ReqT1007(){}
    }
}
