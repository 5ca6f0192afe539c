/*
 * Formats query result strings as numbers parsed with the invariant culture. Text that does not
 * parse as a double is returned unchanged, so these formatters can be applied to any column value.
 */
using System;
using System.Globalization;

namespace veldadex.comm
{
    /// <summary>
    /// 查询结果的格式化方法，由 QueryFormatData 按名字调用
    /// </summary>
    public class QueryFormat
    {
        /// <summary>
        /// 按给定的小数位数格式化数字，不是数字时原样返回
        /// </summary>
        public static string FmtNum(string v_sSrc, string v_sDigits)
        {
            double d;
            if (!double.TryParse(v_sSrc, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return v_sSrc;
            // v_sDigits sets the fixed-point precision. For example, "3.14159" with "2" gives
            // "3.14".
            return d.ToString("F" + int.Parse(v_sDigits), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 金额：千分位，两位小数
        /// </summary>
        public static string FmtMoney(string v_sSrc)
        {
            double d;
            if (!double.TryParse(v_sSrc, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return v_sSrc;
            // N2 adds comma group separators and two decimals. For example, "1234567.891" gives
            // "1,234,567.89".
            return d.ToString("N2", CultureInfo.InvariantCulture);
        }
    }
}
