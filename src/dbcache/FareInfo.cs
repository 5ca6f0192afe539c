namespace veldadex.dbcache
{
    /// <summary>
    /// Cached fare mode entry. fare_value is a string and is not parsed.
    /// </summary>
    public class FareInfo
    {
        /// <summary>
        /// 费率模式ID
        /// </summary>
        public string fare_mode_id = "";

        /// <summary>
        /// 费率模式名称
        /// </summary>
        public string fare_mode_name = "";

        /// <summary>
        /// 费率值
        /// </summary>
        public string fare_value = "";
    }
}
