/*
 * Each of the six 1020 query switches is NO = 0 or YES = 1. The two operation-flag enums define
 * only NORMAL = 1.
 */
namespace veldadex.trans.msg
{
    /// <summary>
    /// 1020 客户综合信息查询的操作标志与查询开关
    /// </summary>
    public enum T1020_OperFlag { NORMAL = 1 }
    public enum T1020_QryCustInfo { NO = 0, YES = 1 }
    public enum T1020_QryFund { NO = 0, YES = 1 }
    public enum T1020_QryStorage { NO = 0, YES = 1 }
    public enum T1020_QryForward { NO = 0, YES = 1 }
    public enum T1020_QryDefer { NO = 0, YES = 1 }
    public enum T1020_QrySurplus { NO = 0, YES = 1 }

    /// <summary>
    /// 2040 的操作标志
    /// </summary>
    public enum T2040_OperFlag { NORMAL = 1 }
}
