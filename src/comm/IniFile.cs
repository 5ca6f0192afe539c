/*
 * Maps setting names onto the CommUtil ini helpers, with every path resolved under the program
 * directory. Config.ini is read through its LOGIN, UPSERVER and CONFIG sections, and error
 * descriptions come from the ERROR section of ErrorDesc.ini. The typed accessors store colours,
 * fonts and ArrayListMsg values as single text values and parse them back, so each writeConfigBy
 * method is paired with the matching read method. Reads never create anything; writes add the
 * file, section or key when it is missing.
 */
using System;
using System.Drawing;
using System.IO;
using veldadex.trans.msg;

namespace veldadex.comm
{
    /// <summary>
    /// 读写程序目录下的配置文件：Config.ini 存放登录、服务器、界面配置，ErrorDesc.ini 存放错误码说明
    /// </summary>
    public class IniFile
    {
        public const string CONFIG_FILE = "Config.ini";
        public const string ERROR_FILE = "ErrorDesc.ini";
        public const string CONFIG_SECTION = "CONFIG";

        /// <summary>
        /// 程序目录下的文件全路径，Windows 的反斜杠按本机分隔符处理
        /// </summary>
        public static string GetAppFile(string v_sFile)
        {
            // An empty Global.LOCAL_APP_PATH falls back to the AppDomain base directory.
            string sAppPath = Global.LOCAL_APP_PATH.Length > 0 ? Global.LOCAL_APP_PATH : AppDomain.CurrentDomain.BaseDirectory;
            // Leading separators are trimmed so that Path.Combine does not treat the name as
            // rooted and drop the base. For example, \log becomes log under the base directory.
            return Path.Combine(sAppPath, v_sFile.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar));
        }

        public static string IniReadValue(string v_sSection, string v_sKey)
        {
            return CommUtil.ReadIniValue(v_sSection, v_sKey, "", GetAppFile(CONFIG_FILE));
        }

        public static string IniReadLogin(string v_sKey)
        {
            return IniReadValue("LOGIN", v_sKey);
        }

        public static void WriteLoginInfo(string v_sKey, string v_sValue)
        {
            CommUtil.WriteIniValue("LOGIN", v_sKey, v_sValue, GetAppFile(CONFIG_FILE));
        }

        public static string IniReadUpServer(string v_sKey)
        {
            return IniReadValue("UPSERVER", v_sKey);
        }

        /// <summary>
        /// 错误码对应的说明，没有时返回空串
        /// </summary>
        public static string ReadErrorDesc(string v_sCode)
        {
            return CommUtil.ReadIniValue("ERROR", v_sCode, "", GetAppFile(ERROR_FILE));
        }

        public static string readConfigByString(string v_sKey)
        {
            return IniReadValue(CONFIG_SECTION, v_sKey);
        }

        public static string readConfigByString(string v_sFile, string v_sSection, string v_sKey)
        {
            return CommUtil.ReadIniValue(v_sSection, v_sKey, "", GetAppFile(v_sFile));
        }

        public static void writeConfigByString(string v_sKey, string v_sValue)
        {
            CommUtil.WriteIniValue(CONFIG_SECTION, v_sKey, v_sValue, GetAppFile(CONFIG_FILE));
        }

        public static int readConfigByInt(string v_sKey)
        {
            int iValue;
            // A missing or non-numeric value gives 0, because TryParse sets iValue to 0 when it
            // fails.
            int.TryParse(readConfigByString(v_sKey), out iValue);
            return iValue;
        }

        /// <summary>
        /// 颜色保存为 R,G,B
        /// </summary>
        public static Color readConifgByColor(string v_sKey)
        {
            // Fewer than three parts, including an empty setting, gives Color.Empty. A non-numeric
            // part, or a number outside 0-255, throws.
            string[] sRGB = readConfigByString(v_sKey).Split(',');
            if (sRGB.Length < 3)
                return Color.Empty;
            return Color.FromArgb(int.Parse(sRGB[0]), int.Parse(sRGB[1]), int.Parse(sRGB[2]));
        }

        public static void writeConfigByColor(string v_sKey, Color v_color)
        {
            // Alpha is not stored, so a translucent colour such as 255,128,0 at half opacity reads
            // back fully opaque.
            writeConfigByString(v_sKey, v_color.R + "," + v_color.G + "," + v_color.B);
        }

        /// <summary>
        /// 字体保存为 名称,字号,样式
        /// </summary>
        public static Font readConifgByFont(string v_sKey)
        {
            string[] sFont = readConfigByString(v_sKey).Split(',');
            // A value with no comma, including an empty setting, falls back to the default control
            // font.
            if (sFont.Length < 2)
                return System.Windows.Forms.Control.DefaultFont;
            // The third part holds the FontStyle flags as an integer, for example 3 for Bold plus
            // Italic. The size is parsed with the invariant culture, matching writeConfigByFont.
            FontStyle style = sFont.Length > 2 ? (FontStyle)int.Parse(sFont[2]) : FontStyle.Regular;
            return new Font(sFont[0], float.Parse(sFont[1], System.Globalization.CultureInfo.InvariantCulture), style);
        }

        public static void writeConfigByFont(string v_sKey, Font v_font)
        {
            // The size is written with the invariant culture, so 10.5 keeps its dot and cannot be
            // confused with the comma separators.
            writeConfigByString(v_sKey, v_font.Name + "," + v_font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (int)v_font.Style);
        }

        public static ArrayListMsg readConfigByArrayListMsg(string v_sKey)
        {
            // An empty setting still goes through the parsing constructor of ArrayListMsg.
            return new ArrayListMsg(readConfigByString(v_sKey));
        }

        public static void writeConfigByArrayListMsg(string v_sKey, ArrayListMsg v_almValue)
        {
            writeConfigByString(v_sKey, v_almValue.ToString());
        }
    }
}
