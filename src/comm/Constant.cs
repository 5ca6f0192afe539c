namespace veldadex.comm
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// ArrayListMsg 各层的分隔符，第0层最外层；不能与报文的 '#'、'='、'|'、'^'、',' 相同
        /// </summary>
        public static readonly char[] SEPARATOR_RECORD = new char[] { '∧', '｜', 'ˇ', '¨' };
        /// <summary>
        /// 配置文件中标题图标的键名，后接 Global.ImageCode
        /// </summary>
        public const string TITLE_ICON_PATH = "title_icon_path";
        /// <summary>
        /// 交易请求界面的菜单编号
        /// </summary>
        public const string FRMTRADEREQUEST_MENUID = "0101";
        /// <summary>
        /// 配置文件中帮助文档的键名
        /// </summary>
        public const string HELPDOC_PATH = "helpdoc_path";
    }
}
