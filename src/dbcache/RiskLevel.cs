namespace veldadex.dbcache
{
    /// <summary>
    /// 风险等级
    /// </summary>
    public class RiskLevel
    {
        /// <summary>
        /// 等级代码
        /// </summary>
        public string risklevel_id = "";
        /// <summary>
        /// 等级名称
        /// </summary>
        public string risklevel_name = "";
        /// <summary>
        /// 颜色标志
        /// </summary>
        public string risklevel_color = "";
    }
}
