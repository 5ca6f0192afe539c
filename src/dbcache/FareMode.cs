/*
 * Holds one fare mode record as three public string fields, each initialised to an empty string;
 * the class has no logic beyond its parameterless constructor.
 */
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.net;

namespace veldadex.dbcache
{
    public class FareMode
    {
        /// <summary>
        /// 资费模式代码
        /// </summary>
        public string fare_model_id = "";
        /// <summary>
        /// 资费模式名称
        /// </summary>
        public string fare_model_name = "";
        /// <summary>
        /// 资费模式类型
        /// </summary>
        public string fare_model_type = "";
        public FareMode()
        {
        }
    }
}
