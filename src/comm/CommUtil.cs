using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.comm
{
    /// <summary>
    /// 公用方法：提示框、日志、格式化、报文字段读写、编码转换
    /// </summary>
    public class CommUtil
    {
        private static object m_oLogLock = new object();

        #region 提示框
        public static void ShowInfoMsg(string v_sMsg)
        {
            MessageBox.Show(v_sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowErrMsg(string v_sMsg)
        {
            MessageBox.Show(v_sMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowYesNoMsg(string v_sMsg)
        {
            return MessageBox.Show(v_sMsg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 日志
        public static string GetExceptionMsg(Exception e)
        {
            return e.Message + Environment.NewLine + e.StackTrace;
        }

        /// <summary>
        /// 日志写在程序目录的 log 下，每天一个文件
        /// </summary>
        public static void WriteLog(string v_sMsg)
        {
            WriteLogFile("trans", v_sMsg);
        }

        public static void WriteRiskLog(string v_sMsg)
        {
            WriteLogFile("risk", v_sMsg);
        }

        private static void WriteLogFile(string v_sName, string v_sMsg)
        {
            try
            {
                lock (m_oLogLock)
                {
                    string sDir = IniFile.GetAppFile("log");
                    Directory.CreateDirectory(sDir);
                    File.AppendAllText(Path.Combine(sDir, v_sName + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff ") + v_sMsg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
        }
        #endregion

        #region 格式化
        /// <summary>
        /// yyyyMMdd 显示为 yyyy-MM-dd，其他长度原样返回
        /// </summary>
        public static string FormatDateTime(string v_sDate)
        {
            if (v_sDate == null || v_sDate.Length != 8)
                return v_sDate;
            return v_sDate.Substring(0, 4) + "-" + v_sDate.Substring(4, 2) + "-" + v_sDate.Substring(6, 2);
        }

        /// <summary>
        /// HHmmss 显示为 HH:mm:ss，其他长度原样返回
        /// </summary>
        public static string FormatTime(string v_sTime)
        {
            if (v_sTime == null || v_sTime.Length != 6)
                return v_sTime;
            return v_sTime.Substring(0, 2) + ":" + v_sTime.Substring(2, 2) + ":" + v_sTime.Substring(4, 2);
        }

        public static string FormatFund(string v_sFund)
        {
            return QueryFormat.FmtMoney(v_sFund);
        }

        /// <summary>
        /// 两位小数
        /// </summary>
        public static string FormatDecimal(string v_sValue)
        {
            return QueryFormat.FmtNum(v_sValue, "2");
        }

        public static string FormatYesNo(string v_sValue)
        {
            return v_sValue == "1" ? "是" : "否";
        }

        public static DateTime ConvertToDateTime(string v_sDate)
        {
            return DateTime.ParseExact(v_sDate, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 把 v_sSrc 用 v_cFill 填充到 v_iLen 长：'L' 在左边填，'R' 在右边填；长于 v_iLen 的截断
        /// </summary>
        public static string Fill(string v_sSrc, char v_cFill, int v_iLen, char v_cDirect)
        {
            if (v_sSrc == null) v_sSrc = "";
            if (v_sSrc.Length >= v_iLen)
                return v_sSrc.Substring(0, v_iLen);
            return v_cDirect == 'L' ? v_sSrc.PadLeft(v_iLen, v_cFill) : v_sSrc.PadRight(v_iLen, v_cFill);
        }
        #endregion

        #region 加密
        public static string MD5(string v_sSrc)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(ConvertBytes(v_sSrc)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// MD5 的中间16位
        /// </summary>
        public static string ShortMD5(string v_sSrc)
        {
            return MD5(v_sSrc).Substring(8, 16);
        }
        #endregion

        #region 编码
        public static byte[] ConvertBytes(string v_sSrc)
        {
            return Encoding.UTF8.GetBytes(v_sSrc);
        }

        public static string ConvertString(byte[] v_bSrc)
        {
            return Encoding.UTF8.GetString(v_bSrc);
        }

        /// <summary>
        /// 从 v_iStart 起最多取 v_iLen 个字节
        /// </summary>
        public static byte[] ArrayCopy(byte[] v_bSrc, int v_iStart, int v_iLen)
        {
            int iLen = Math.Min(v_iLen, v_bSrc.Length - v_iStart);
            byte[] bRet = new byte[iLen];
            Array.Copy(v_bSrc, v_iStart, bRet, 0, iLen);
            return bRet;
        }
        #endregion

        #region 报文字段
        /// <summary>
        /// 字段值在报文中的写法：列表与结果集按 SEPARATOR_RECORD 嵌套，数字按不变区域
        /// </summary>
        public static string ConvertToMsgValue(object v_oValue)
        {
            if (v_oValue == null)
                return "";
            if (v_oValue is IFormattable)
                return ((IFormattable)v_oValue).ToString(null, CultureInfo.InvariantCulture);
            return v_oValue.ToString();
        }

        /// <summary>
        /// 按名字给公有字段赋值，值由字符串转为字段的类型；没有该字段时不做任何事
        /// </summary>
        public static void SetFieldValue(object v_oMsg, string v_sName, string v_sValue)
        {
            FieldInfo fi = v_oMsg.GetType().GetField(v_sName, BindingFlags.Public | BindingFlags.Instance);
            if (fi == null)
                return;
            Type t = fi.FieldType;
            if (t == typeof(string))
                fi.SetValue(v_oMsg, v_sValue);
            else if (t == typeof(ArrayListMsg))
                fi.SetValue(v_oMsg, v_sValue.Length > 0 ? new ArrayListMsg(v_sValue) : new ArrayListMsg());
            else if (t == typeof(HashtableMsg))
                fi.SetValue(v_oMsg, new HashtableMsg(v_sValue));
            else if (t == typeof(bool))
                fi.SetValue(v_oMsg, v_sValue == "1" || string.Compare(v_sValue, "true", true) == 0);
            else if (v_sValue.Trim().Length > 0)
                fi.SetValue(v_oMsg, Convert.ChangeType(v_sValue.Trim(), t, CultureInfo.InvariantCulture));
        }

        public static object GetFieldValue(object v_oMsg, string v_sName)
        {
            FieldInfo fi = v_oMsg.GetType().GetField(v_sName, BindingFlags.Public | BindingFlags.Instance);
            return fi == null ? null : fi.GetValue(v_oMsg);
        }

        /// <summary>
        /// 从 name=value# 格式的报文（或一行 name=value）中取一个字段的值，没有时返回 null
        /// </summary>
        public static string GetMsgFieldValue(string v_sMsg, string v_sName)
        {
            foreach (string sField in v_sMsg.Split(MsgBase.FIELD_SEPARATOR))
            {
                int iPos = sField.IndexOf('=');
                if (iPos > 0 && sField.Substring(0, iPos) == v_sName)
                    return sField.Substring(iPos + 1);
            }
            return null;
        }

        /// <summary>
        /// 广播报文的字段，与交易报文同一格式
        /// </summary>
        public static string GetGsiMsgFieldValue(string v_sMsg, string v_sName)
        {
            return GetMsgFieldValue(v_sMsg, v_sName);
        }
        #endregion

        #region 配置文件
        /// <summary>
        /// 读 ini 文件中一节的一个键，文件、节或键不存在时返回缺省值
        /// </summary>
        public static string ReadIniValue(string v_sSection, string v_sKey, string v_sDefault, string v_sFile)
        {
            if (!File.Exists(v_sFile))
                return v_sDefault;
            string sSection = null;
            foreach (string sLine in File.ReadAllLines(v_sFile, Encoding.UTF8))
            {
                string s = sLine.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                    sSection = s.Substring(1, s.Length - 2);
                else if (sSection == v_sSection && s.IndexOf('=') > 0 && s.Substring(0, s.IndexOf('=')).Trim() == v_sKey)
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return v_sDefault;
        }

        /// <summary>
        /// 写 ini 文件中一节的一个键，没有的节和键被加上
        /// </summary>
        public static void WriteIniValue(string v_sSection, string v_sKey, string v_sValue, string v_sFile)
        {
            ArrayList alLines = new ArrayList();
            if (File.Exists(v_sFile))
                alLines.AddRange(File.ReadAllLines(v_sFile, Encoding.UTF8));
            string sSection = null;
            int iSectionEnd = -1;
            for (int i = 0; i < alLines.Count; i++)
            {
                string s = ((string)alLines[i]).Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    sSection = s.Substring(1, s.Length - 2);
                    if (sSection == v_sSection) iSectionEnd = i + 1;
                }
                else if (sSection == v_sSection)
                {
                    if (s.IndexOf('=') > 0 && s.Substring(0, s.IndexOf('=')).Trim() == v_sKey)
                    {
                        alLines[i] = v_sKey + "=" + v_sValue;
                        File.WriteAllLines(v_sFile, (string[])alLines.ToArray(typeof(string)), Encoding.UTF8);
                        return;
                    }
                    if (s.Length > 0) iSectionEnd = i + 1;
                }
            }
            if (iSectionEnd < 0)
            {
                alLines.Add("[" + v_sSection + "]");
                iSectionEnd = alLines.Count;
            }
            alLines.Insert(iSectionEnd, v_sKey + "=" + v_sValue);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(v_sFile)));
            File.WriteAllLines(v_sFile, (string[])alLines.ToArray(typeof(string)), Encoding.UTF8);
        }
        #endregion
    }
}
